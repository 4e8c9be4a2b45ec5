/*
 * Setting compClass makes any def using these properties attach a CompBioferritePipeExtractor to
 * its thing.
 */
using Verse;

namespace BioferritePipesExtract;

internal class CompProperties_CompBioferritePipeExtractor : CompProperties
{
    public CompProperties_CompBioferritePipeExtractor()
    {
        compClass = typeof(CompBioferritePipeExtractor);
    }
}
