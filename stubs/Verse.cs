// Stand-in for the game's Verse types, with its making and ticking of comps.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Verse;

public class CompProperties
{
    public Type compClass;
}

public class ThingComp
{
    public ThingWithComps parent;
    public CompProperties props;

    public virtual void CompTick()
    {
    }
}

public class ThingWithComps
{
    public static int TicksGame;
    public List<ThingComp> comps = new();

    public T GetComp<T>() where T : ThingComp
    {
        return comps.OfType<T>().FirstOrDefault();
    }

    public bool IsHashIntervalTick(int interval)
    {
        return (TicksGame + GetHashCode()) % interval == 0;
    }

    public void InitializeComps(IEnumerable<CompProperties> defComps)
    {
        foreach (var props in defComps)
        {
            var comp = (ThingComp)Activator.CreateInstance(props.compClass);
            comp.parent = this;
            comp.props = props;
            comps.Add(comp);
        }
    }

    public void Tick()
    {
        // In this stub every thing's Tick advances the shared game tick, whereas in the game the
        // tick manager advances it.
        TicksGame++;
        foreach (var comp in comps)
        {
            comp.CompTick();
        }
    }
}
