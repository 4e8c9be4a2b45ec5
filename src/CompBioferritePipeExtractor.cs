/*
 * Every 250 ticks, offers the harvester's stored bioferrite to its connected pipe network and
 * removes whatever the network accepted. The parent must be a Building_BioferriteHarvester
 * carrying a CompResource, and nothing moves while that comp has no net.
 */
using PipeSystem;
using RimWorld;
using Verse;

namespace BioferritePipesExtract;

internal class CompBioferritePipeExtractor : ThingComp
{
    private CompProperties_CompBioferritePipeExtractor Props
    {
        get { return (CompProperties_CompBioferritePipeExtractor)props; }
    }

    private Building_BioferriteHarvester Harvester
    {
        get { return parent as Building_BioferriteHarvester; }
    }

    public override void CompTick()
    {
        if (Harvester.IsHashIntervalTick(250))
        {
            var BioferriteLevel = GetBioferrite(Harvester);

            var comp = Harvester.GetComp<CompResource>();
            var pipeNet = comp.PipeNet;
            if (pipeNet == null) return;
            // The network reports what storage actually took. With 10 held and room for 6,
            // amountUsed is 6, leaving 4 in the harvester.
            pipeNet.DistributeAmongStorage(BioferriteLevel, out var amountUsed);
            DeleteBioferrite(Harvester, amountUsed);
        }
    }

    public float GetBioferrite(Building_BioferriteHarvester harvester)
    {
        return harvester.containedBioferrite;
    }

    public bool DeleteBioferrite(Building_BioferriteHarvester harvester, float amount)
    {
        // Nothing is subtracted when the request exceeds what is held, so the stored count cannot
        // go below zero.
        if (harvester.containedBioferrite >= amount)
        {
            harvester.containedBioferrite -= amount;
            return true;
        }

        return false;
    }
}
