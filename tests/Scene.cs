using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test class gets a fresh temporary folder for saves and player prefs.
/// </summary>
public abstract class SceneTest : IDisposable
{
    protected readonly string dossier = Path.Combine(Path.GetTempPath(), "bureau-tests-" + Guid.NewGuid().ToString("N"));

    protected SceneTest()
    {
        Directory.CreateDirectory(dossier);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", dossier);
        Engine.SeedRandom(1957);
    }

    public void Dispose()
    {
        Directory.Delete(dossier, true);
    }
}
