using System.Threading;

namespace TerrariaTexturePack
{
    static class Program
    {
        public static bool running = false;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            // Foreground thread by default, so the process outlives Main's return.
            Thread thread = new Thread(new Start().start);
            thread.Start();
        }
    }
}
