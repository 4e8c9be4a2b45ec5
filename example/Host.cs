// Does the game's part: makes the harvester and its def's comps, and ticks it.
#:project ../src/BioferritePipesExtract.csproj
using PipeSystem;
using RimWorld;
using Verse;

// The first argument is required and sets the bioferrite the harvester starts with.
var harvester = new Building_BioferriteHarvester { containedBioferrite = float.Parse(args[0]) };
// The comps are built in this order. The second one's properties type is looked up by name at
// runtime, and the `!` assumes that lookup succeeds.
harvester.InitializeComps(new[]
{
    new CompProperties { compClass = typeof(CompResource) },
    (CompProperties)Activator.CreateInstance(Type.GetType("BioferritePipesExtract.CompProperties_CompBioferritePipeExtractor, BioferritePipesExtract")!)!,
});
var comp = harvester.GetComp<CompResource>();
// With no second argument, PipeNet stays null, so the output line prints nothing after "pipe
// net:".
if (args.Length > 1)
{
    comp.PipeNet = new PipeNet { capacity = float.Parse(args[1]) };
}
// Each tick advances the game tick count and then ticks every comp in list order.
for (var tick = 0; tick < 250; tick++)
{
    harvester.Tick();
}
Console.WriteLine($"harvester: {harvester.containedBioferrite}, pipe net: {comp.PipeNet?.stored}");
