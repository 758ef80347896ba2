// Plain stand-in for the BepInEx plug-in loader: the base class and attributes that the plug-in uses.
// The loader itself, which reads the attributes and starts the plug-in, is not here.
using System;
using UnityEngine;

namespace BepInEx
{
    public abstract class BaseUnityPlugin : MonoBehaviour
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string id, string name, string version)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency
        }

        public BepInDependency(string id, DependencyFlags flags)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInProcess : Attribute
    {
        public BepInProcess(string exe)
        {
        }
    }
}

namespace BepInEx.Configuration
{
    /// <summary>
    /// Only here so that the namespace's import compiles.
    /// </summary>
    public class ConfigFile
    {
    }
}
