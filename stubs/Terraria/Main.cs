// Stand-in for the game Terraria's own class Terraria.Main, which can't be had here.
// It holds only what Real_HD_TP.cs uses: the splash flag, the texture fields the pack
// replaces, and the background sizes. The game's art is not here: each background gets a
// blank placeholder, the splash ends after a moment, and Draw shows the menu logo.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Terraria
{
    public class Main : Game
    {
        private GraphicsDeviceManager graphics;
        private SpriteBatch spriteBatch;

        public static bool showSplash = true;

        public static Texture2D raTexture, reTexture, splashTexture, fadeTexture, ghostTexture;
        public static Texture2D trashTexture, cdTexture, dustTexture, sunTexture, sun2Texture, moonTexture;
        public static Texture2D MusicBoxTexture, blackTileTexture, heartTexture, bubbleTexture, manaTexture;
        public static Texture2D cursorTexture, ninjaTexture, antLionTexture, shroomCapTexture;
        public static Texture2D inventoryBackTexture, inventoryBack2Texture, inventoryBack3Texture, inventoryBack4Texture;
        public static Texture2D inventoryBack5Texture, inventoryBack6Texture, inventoryBack7Texture, inventoryBack8Texture;
        public static Texture2D inventoryBack9Texture, inventoryBack10Texture, inventoryBack11Texture;
        public static Texture2D textBackTexture, chatTexture, chat2Texture, chatBackTexture, teamTexture;
        public static Texture2D playerEyeWhitesTexture, playerEyesTexture, playerHandsTexture, playerHands2Texture;
        public static Texture2D playerHeadTexture, playerPantsTexture, playerShirtTexture, playerShoesTexture;
        public static Texture2D playerUnderShirtTexture, playerUnderShirt2Texture;
        public static Texture2D femalePantsTexture, femaleShirtTexture, femaleShirt2Texture, femaleShoesTexture;
        public static Texture2D femaleUnderShirtTexture, femaleUnderShirt2Texture;
        public static Texture2D chainTexture, chain2Texture, chain3Texture, chain4Texture, chain5Texture, chain6Texture;
        public static Texture2D chain7Texture, chain8Texture, chain9Texture, chain10Texture, chain11Texture, chain12Texture;
        public static Texture2D boneArmTexture, boneArm2Texture, BoneEyesTexture, BoneLaserTexture, chaosTexture;
        public static Texture2D confuseTexture, evilCactusTexture, EyeLaserTexture, goodCactusTexture, gridTexture;
        public static Texture2D lightDiscTexture, probeTexture, reforgeTexture, skinBodyTexture, skinLegsTexture;
        public static Texture2D spikeBaseTexture, timerTexture, wallOutlineTexture, wofTexture, wireTexture, wraithEyeTexture;
        public static Texture2D logoTexture, logo2Texture, logo3Texture;

        public static Texture2D[] tileTexture = new Texture2D[148];
        public static Texture2D[] wallTexture = new Texture2D[30];
        public static Texture2D[] buffTexture = new Texture2D[40];
        public static Texture2D[] destTexture = new Texture2D[5];
        public static Texture2D[] backgroundTexture = new Texture2D[32];
        public static int[] backgroundWidth = new int[32];
        public static int[] backgroundHeight = new int[32];
        public static Texture2D[] itemTexture = new Texture2D[587];
        public static Texture2D[] npcTexture = new Texture2D[142];
        public static Texture2D[] projectileTexture = new Texture2D[110];
        public static Texture2D[] goreTexture = new Texture2D[157];
        public static Texture2D[] cloudTexture = new Texture2D[4];
        public static Texture2D[] starTexture = new Texture2D[5];
        public static Texture2D[] liquidTexture = new Texture2D[2];
        public static Texture2D[] loTexture = new Texture2D[8];
        public static Texture2D[] npcHeadTexture = new Texture2D[12];
        public static Texture2D[] HBLockTexture = new Texture2D[4];
        public static Texture2D[] treeTopTexture = new Texture2D[5];
        public static Texture2D[] treeBranchTexture = new Texture2D[5];
        public static Texture2D[] armorBodyTexture = new Texture2D[25];
        public static Texture2D[] armorArmTexture = new Texture2D[25];
        public static Texture2D[] femaleBodyTexture = new Texture2D[25];
        public static Texture2D[] armorHeadTexture = new Texture2D[44];
        public static Texture2D[] armorLegTexture = new Texture2D[24];
        public static Texture2D[] playerHairTexture = new Texture2D[37];
        public static Texture2D[] npcToggleTexture = new Texture2D[4];
        public static Texture2D[] bannerTexture = new Texture2D[3];
        public static Texture2D[] wingsTexture = new Texture2D[4];

        public Main()
        {
            graphics = new GraphicsDeviceManager(this);
        }

        /// <summary>
        /// LoadContent here fills only backgroundTexture, with 1x1 blanks, and leaves every other
        /// texture null and both size arrays at zero. The game's own LoadContent loads all of these
        /// from its content and sets the background sizes from the loaded images.
        /// </summary>
        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(GraphicsDevice);
            for (int i = 0; i < backgroundTexture.Length; i++)
            {
                backgroundTexture[i] = new Texture2D(GraphicsDevice, 1, 1);
            }
        }

        protected override void Update(GameTime gameTime)
        {
            if (gameTime.TotalGameTime.TotalSeconds > 1)
                showSplash = false;
            base.Update(gameTime);
        }

        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.CornflowerBlue);
            if (logoTexture != null)
            {
                spriteBatch.Begin();
                spriteBatch.Draw(logoTexture, new Vector2((GraphicsDevice.Viewport.Width - logoTexture.Width) / 2, 0), Color.White);
                spriteBatch.End();
            }
            base.Draw(gameTime);
        }
    }
}
