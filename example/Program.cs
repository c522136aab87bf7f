namespace Example {
    using System;
    using Install_One.Properties;

    // Reads a few textures and both images of "Install One" through its Resources class.
    internal static class Program {

        private static void Main() {
            Console.WriteLine("AirportRoadTexture1Al: {0} bytes", Resources.AirportRoadTexture1Al.Length);
            Console.WriteLine("Alpha04L_lm: {0} bytes", Resources.Alpha04L_lm.Length);
            Console.WriteLine("WhiteLine: {0} bytes", Resources.WhiteLine.Length);
            Console.WriteLine("isblue: {0}x{1}", Resources.isblue.Width, Resources.isblue.Height);
            Console.WriteLine("Setupimage_copy: {0}x{1}", Resources.Setupimage_copy.Width, Resources.Setupimage_copy.Height);
        }
    }
}
