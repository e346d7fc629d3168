using System;

namespace TalviRen.Scripting.AnnotationSupport
{
    /// <summary>
    /// Where a [YieldScript] method is offered.
    /// </summary>
    [Flags]
    public enum EnableEndpoints
    {
        CommandLine = 1,
        Gui = 2,
    }

    /// <summary>
    /// Marks a method IEnumerator M(YieldScript ctx) as a script that a YieldScriptGuiRunner
    /// offers as a button; cancelEnabled adds a Cancel button.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class YieldScriptAttribute : Attribute
    {
        public EnableEndpoints endpoints = EnableEndpoints.Gui;
        public bool cancelEnabled;
    }
}
