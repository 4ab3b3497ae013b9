/*
 * Creates a Game1, runs it, and disposes it once Run returns.
 */
namespace TerrariaTexturePack {
	class Start {
		public void start() {
			using (Game1 game = new Game1())
				game.Run();
		}
	}
}
