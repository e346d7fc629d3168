/*
 * Adds extension methods that route common formatting, byte dumping and WinForms helpers to
 * StringUtil, MathUtil and the AltaNix helpers, so call sites read as methods on the value itself.
 * All number formatting here uses the invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalviRen.Maths;

namespace TalviRen
{
    public static class StringExtensions
    {
        /// <summary>
        /// string.Format with the invariant culture.
        /// </summary>
        public static string Fmt(this string format, params object[] args)
        {
            return string.Format(CultureInfo.InvariantCulture, format, args);
        }

        public static string Repeat(this string text, int count)
        {
            // A zero or negative count gives an empty string instead of throwing.
            return string.Concat(Enumerable.Repeat(text, Math.Max(0, count)));
        }

        public static double ParseDoubleStrict(this string text)
        {
            return StringUtil.ParseDoubleStrict(text);
        }
    }

    public static class NumberExtensions
    {
        /// <summary>
        /// Without a format string, this uses the default round-trippable ToString in the invariant
        /// culture.
        /// </summary>
        public static string ToStringInvariant(this double value, string format = null)
        {
            return format == null ? value.ToString(CultureInfo.InvariantCulture) : value.ToString(format, CultureInfo.InvariantCulture);
        }

        public static double RadsToArcmin(this double rads)
        {
            // Radians become degrees and then ×60 arcminutes. For example, π/180 rad gives 1° and
            // so 60.
            return MathUtil.RadsToDegs(rads) * 60.0;
        }

        public static string FormatDoubleStrict(this double value)
        {
            return StringUtil.FormatDoubleStrict(value);
        }
    }

    public static class ByteExtensions
    {
        public static string ToHexString(this IEnumerable<byte> bytes)
        {
            return StringUtil.ToHexString(bytes);
        }

        public static string ToHexString(this byte[] bytes, int offset, int count)
        {
            // Skip and Take never throw on range, so an offset or count past the end just gives a
            // shorter or empty dump.
            return StringUtil.ToHexString(bytes.Skip(offset).Take(count));
        }

        public static string ToPythonicEscapedString(this IEnumerable<byte> bytes, bool keepNewlines = false)
        {
            return StringUtil.ToPythonicEscapedString(bytes, keepNewlines);
        }
    }

    public static class ControlExtensions
    {
        public static void EnableCtrlA(this TextBox textBox)
        {
            AltaNix.TextBoxUtils.EnableCtrlA(textBox);
        }

        public static void SetControlDoubleBuffered(this Control control)
        {
            AltaNix.GuiUtil.SetControlDoubleBuffered(control);
        }

        /// <summary>
        /// Runs action on the control's thread: directly when already there, else through Invoke.
        /// </summary>
        public static void InvokeIfRequired(this Control control, Action action)
        {
            // Control.Invoke blocks until the UI thread has run the action, so the call is
            // synchronous either way.
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }
    }
}
