// Stand-in for the game's bioferrite harvester building.
using Verse;

namespace RimWorld;

public class Building_BioferriteHarvester : ThingWithComps
{
    public float containedBioferrite;
}
