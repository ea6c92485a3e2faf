using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The engine stand-in keeps static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScoringTests
{
    [Fact]
    public void StrokeCountsEachTargetWithinReachOnce()
    {
        Host.Reset();
        var level = new GameObject("level");
        new GameObject("picture").transform.SetParent(level.transform);
        var targets = new GameObject("targets");
        targets.transform.SetParent(level.transform);
        foreach (var x in new[] { 0f, 2f, 4f })
        {
            var target = new GameObject("target");
            target.transform.position = new Vector3(x, 0f, 0f);
            target.transform.SetParent(targets.transform);
        }
        var manager = new GameObject("manager").AddComponent<managergaming>();
        manager.currentlvl = level;
        var line = new GameObject("line").AddComponent<linedraw>();
        line.manager = manager;
        // Two points near the first target, one 0.15 from the second, one 0.25 from the third.
        line.linepos = new List<Vector3> { new Vector3(0.1f, 0f, 0f), new Vector3(0f, 0.1f, 0f), new Vector3(2f, 0.15f, 0f), new Vector3(4.25f, 0f, 0f) };

        line.checkifwinorlose();

        Assert.Equal(2, manager.numcurrenttruepos);
        Assert.True(manager.trueanswer);
    }
}
