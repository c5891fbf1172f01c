/*
 * Declares five public enums of named options for window state, word wrapping, line style, reading
 * direction and text drawing.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace DWriteWarpper
{
    public enum DWindowState
    {
        /// <summary>
        /// None is 0, so an unset DWindowState field holds None.
        /// </summary>
        None,
        Occuled
    }

    public enum DWordWrapping
    {
        NoWrapping,
        Wrapping
    }

    public enum DLineStyle
    {
        Solid,
        Dot,
        Dash,
        DashDot,
        DashDotDot
    }

    public enum DReadingDirection
    {
        LeftToRight,
        RightToLeft
    }

    public enum DDrawTextOptions
    {
        None,
        NoSnap,
        Clip
    }
}
