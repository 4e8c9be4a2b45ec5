// Stand-in for Vanilla Expanded Framework's PipeSystem.
using System;
using Verse;

namespace PipeSystem;

public class CompResource : ThingComp
{
    public PipeNet PipeNet;
}

public class PipeNet
{
    public float capacity;
    public float stored;

    public void DistributeAmongStorage(float amount, out float used)
    {
        used = Math.Min(amount, capacity - stored);
        stored += used;
    }
}
