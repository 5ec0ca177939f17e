namespace ExamEngine.CALDENIA.Properties
{
    using System.Drawing;

    /// <summary>
    /// A strongly-typed resource class for Resources.resx, looking up the images the forms use.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("ExamEngine.CALDENIA.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap forward_16x16 { get { return (Bitmap)ResourceManager.GetObject("forward_16x16"); } }

        internal static Bitmap header_right { get { return (Bitmap)ResourceManager.GetObject("header_right"); } }

        internal static Bitmap left_logo { get { return (Bitmap)ResourceManager.GetObject("left_logo"); } }

        internal static Bitmap rewind_16x16 { get { return (Bitmap)ResourceManager.GetObject("rewind_16x16"); } }

        internal static Bitmap stop_16x16 { get { return (Bitmap)ResourceManager.GetObject("stop_16x16"); } }
    }
}
