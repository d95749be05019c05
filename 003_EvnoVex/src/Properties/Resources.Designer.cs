namespace EvnoVex.Properties {
    /// <summary>
    /// Strongly-typed access to the images of Resources.resx.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("EvnoVex.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap smsOSS { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smsOSS"); } }
        internal static System.Drawing.Bitmap smsSBS { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smsSBS"); } }
        internal static System.Drawing.Bitmap smsKPSS { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smsKPSS"); } }
        internal static System.Drawing.Bitmap smsDKS { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smsDKS"); } }
        internal static System.Drawing.Bitmap university { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("university"); } }
        internal static System.Drawing.Bitmap smsOdeme { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smsOdeme"); } }
        internal static System.Drawing.Bitmap smsDevamsizlik { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smsDevamsizlik"); } }
        internal static System.Drawing.Bitmap smsEtutBildirim { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smsEtutBildirim"); } }
        internal static System.Drawing.Bitmap smsBilgi { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smsBilgi"); } }
        internal static System.Drawing.Bitmap smsGenel { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smsGenel"); } }
        internal static System.Drawing.Bitmap smsGidecekler { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smsGidecekler"); } }
        internal static System.Drawing.Bitmap smsGonderilenler { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smsGonderilenler"); } }
        internal static System.Drawing.Bitmap smsDurum { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("smsDurum"); } }
        internal static System.Drawing.Bitmap add_32 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("add_32"); } }
        internal static System.Drawing.Bitmap close_b_32 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close_b_32"); } }
    }
}
