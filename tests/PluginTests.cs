using System;
using System.Linq;
using System.Reflection;
using LanviTra.CardImplementations;
using ModsPlus;
using UnityEngine;
using Xunit;

/// <summary>
/// Loads the plug-in once, as BepInEx does: created on a GameObject, then Awake, then Start.
/// </summary>
public class LoadedPlugin
{
    public LoadedPlugin()
    {
        LanviTraPlugin plugin = new GameObject().AddComponent<LanviTraPlugin>();
        foreach (string step in new[] { "Awake", "Start" })
        {
            typeof(LanviTraPlugin).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
        }
    }
}

public class PluginTests : IClassFixture<LoadedPlugin>
{
    [Fact]
    public void LoadingRegistersEveryCardWithItsTitle()
    {
        Type[] cardTypes = typeof(LanviTraPlugin).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(SimpleCard))).ToArray();

        Assert.Equal(44, cardTypes.Length);
        foreach (Type type in cardTypes)
        {
            string title = ((SimpleCard)Activator.CreateInstance(type)).Details.Title;
            Assert.Equal(title, CardRegistry.GetCard(type)?.cardName);
        }
    }
}
