/*
 * The fixture builds a temporary pack folder with sample PNGs and two broken files. It runs one
 * game on a background thread until the loader has set the last logo texture, then stops the game
 * when the collection's tests are done.
 */
using System;
using System.IO;
using System.Threading;
using Terraria;
using Xunit;

namespace TerrariaTexturePack.Tests
{
    // MonoGame allows one Game per process: the tests share one Game1, run as Start.start runs it,
    // from a folder holding a small pack, until alterLoadContent has read its last file, Logo3.png.
    public class GameFixture : IDisposable
    {
        /// <summary>
        /// Each pack file is written under this prefix inside the temporary folder.
        /// </summary>
        public const string Pack = "Content\\Images_HDTP\\";
        private Game1 game;
        private readonly Thread thread;

        public GameFixture()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            // Each pack file is a copy of a sample image named by its size: Sun gets 3x2, so the
            // tests expect a 3x2 sunTexture.
            foreach (var (name, png) in new[] { ("Sun", "3x2"), ("Tiles_0", "2x5"), ("Tiles_2", "3x2"), ("Item_5", "4x1"),
                                                ("Background_0", "5x3"), ("Logo", "6x2"), ("Logo3", "3x2") })
                File.Copy(Data(png), Path.Combine(dir, Pack + name + ".png"));
            // These text files give the loader a Tiles and a Background entry that exist but
            // cannot be decoded as images.
            File.WriteAllText(Path.Combine(dir, Pack + "Tiles_1.png"), "not a png");
            File.WriteAllText(Path.Combine(dir, Pack + "Background_1.png"), "not a png");
            // The pack paths are relative, so changing the current directory makes the game
            // started below read this folder.
            Directory.SetCurrentDirectory(dir);
            // The game is created, run and disposed inside the one thread. IsBackground keeps a
            // game that never exits from holding the test process open.
            thread = new Thread(() => { using (game = new Game1()) game.Run(); }) { IsBackground = true };
            thread.Start();
            // The constructor polls for up to a minute. Logo3.png is the last file read, so once
            // logo3Texture is set every earlier file has been handled.
            if (!SpinWait.SpinUntil(() => Main.logo3Texture != null, TimeSpan.FromMinutes(1)))
                throw new TimeoutException("alterLoadContent did not reach Logo3.png");
        }

        /// <summary>
        /// For example, "3x2" gives data/3x2.png beside the test binaries.
        /// </summary>
        public static string Data(string png) => Path.Combine(AppContext.BaseDirectory, "data", png + ".png");

        public void Dispose()
        {
            // Exit ends the Run loop; Join then waits for the thread's using block to dispose the
            // game.
            game.Exit();
            thread.Join();
        }
    }

    /// <summary>
    /// The name "Game" matches the [Collection("Game")] attribute on the test classes that share
    /// the fixture.
    /// </summary>
    [CollectionDefinition("Game")]
    public class GameCollection : ICollectionFixture<GameFixture> { }
}
