/*
 * Replaces the game's stock textures with PNG files from Content\Images_HDTP once the splash
 * screen is over. Game1 subclasses the game's Main class. The first time its Update override sees
 * that Main.showSplash is false, it starts a background thread that runs alterLoadContent, and it
 * always goes on to the base update. alterLoadContent opens each file by a fixed name, decodes it
 * with Texture2D.FromStream on the game's GraphicsDevice, and stores the result in the matching
 * static field or array slot of Main. Each file has its own try block, so a missing or unreadable
 * file leaves the texture already in that slot and loading moves on. The altsprites flag is the
 * only state the class adds, and it limits the replacement pass to one run per game instance.
 */
using System;
using Microsoft.Xna.Framework;

using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Terraria;
using System.Threading;
using System.IO;


namespace TerrariaTexturePack
{
    /// <summary>
    /// Extends the game's Main class, so this type runs the whole game loop and adds only the
    /// texture replacement pass. The Main.-qualified fields it writes are static, so every part of
    /// the game that reads them sees the new textures.
    /// </summary>
    public class Game1 : Terraria.Main
    {
        /// <summary>
        /// Hands straight to Main's parameterless constructor and adds no state of its own;
        /// altsprites gets its false value from its field initializer.
        /// </summary>
        public Game1()
            : base()
        {

        }

        /// <summary>
        /// Guards the one-time start of the loader thread. It stays false until the first tick
        /// after the splash, then true for the rest of the instance's life, so Update never starts
        /// a second loader.
        /// </summary>
        private bool altsprites = false;

        /// <summary>
        /// Runs once per game tick. Its only addition to the base behaviour is the check that
        /// launches the texture loader after the splash screen.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            // The single & evaluates both sides, which here are just two field reads, so the
            // result matches &&. The body runs on the first tick where showSplash is false and
            // altsprites is still false; while the splash is showing, nothing is loaded.
            if (!Main.showSplash & !altsprites)
            {
                // Set on the game thread before the loader starts, so the very next tick already
                // sees true even if the loader is still reading files.
                altsprites = true;
                // Loading runs on a new thread so this tick returns without waiting for hundreds
                // of file reads. The Thread object is not kept anywhere, so nothing joins it or
                // waits for it to finish.
                Thread alt = new Thread(new ThreadStart(alterLoadContent));
                alt.Start();
            }
            // The base update runs on every tick, including the one that starts the loader, so the
            // game keeps advancing while textures are swapped in one at a time.
            base.Update(gameTime);
        }

        /// <summary>
        /// Walks a fixed list of file names, decoding each PNG onto GraphicsDevice and writing the
        /// texture into Main. It returns nothing and reports no errors, so the only sign of a
        /// skipped file is that the old texture stays in use. Where two loads write the same
        /// target, the later one wins.
        /// </summary>
        public void alterLoadContent()
        {
            // One variable is reused for every file; each File.OpenRead replaces the reference
            // held from the previous file.
            Stream stream;
            // Each try block covers a single file, so one failure cannot stop the files that come
            // after it.
            try
            {
                // The path is relative, so it is resolved against the process's current working
                // directory. The backslash separators are written as escaped \\ in the literal.
                stream = File.OpenRead("Content\\Images_HDTP\\ra-logo.png");
                // If OpenRead or FromStream throws, the assignment never happens and
                // Main.raTexture keeps the texture it held before this call.
                Main.raTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            // The empty catch above accepts any exception type, such as a missing file or an image
            // that cannot be decoded, and moves on without logging.
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\re-logo.png");
                Main.reTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                // This assignment happens only after showSplash has already turned false, because
                // that is the condition that started this thread.
                stream = File.OpenRead("Content\\Images_HDTP\\splash.png");
                Main.splashTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\fade-out.png");
                Main.fadeTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\ghost.png");
                Main.ghostTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            //Load Images
            for (int n = 0; n < 148; n++)
            {
                // The loop above covers tile indices 0 through 147. Each index gets its own try,
                // so a gap in the numbering skips only that one slot.
                try
                {
                    // The index is appended as plain decimal with no padding: n = 5 gives
                    // Tiles_5.png and n = 147 gives Tiles_147.png.
                    stream = File.OpenRead("Content\\Images_HDTP\\Tiles_" + n.ToString() + ".png");
                    // Writes slot n of the existing tileTexture array without resizing it. An
                    // index past the array's end throws, and the catch swallows it just like a
                    // missing file.
                    Main.tileTexture[n] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            // Starts at 1, so wallTexture[0] is never replaced here; walls 1 through 29 come from
            // Wall_1.png to Wall_29.png.
            for (int n = 1; n < 30; n++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Wall_" + n.ToString() + ".png");
                    Main.wallTexture[n] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            // Buff slots run from 1 through 39, so slot 0 keeps its earlier texture.
            for (int i = 1; i < 40; i++)
            {
                try
                {
                    // Same plain decimal naming: i = 12 reads Buff_12.png into buffTexture[12].
                    stream = File.OpenRead("Content\\Images_HDTP\\Buff_" + (i).ToString() + ".png");
                    Main.buffTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            // Dest files have no underscore before the number: i = 3 reads Dest3.png into
            // destTexture[3]. The indices run from 1 to 4.
            for (int i = 1; i < 5; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Dest" + (i).ToString() + ".png");
                    Main.destTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            // Background slots 0 through 31, each followed by a refresh of the size stored for
            // that slot.
            for (int i = 0; i < 32; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Background_" + (i).ToString() + ".png");
                    Main.backgroundTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
                // These two lines sit outside the try, so they run after every attempt and copy
                // the size of whatever texture slot i now holds. A 1024 by 768 replacement records
                // 1024 and 768; a failed load records the old texture's size. This keeps the
                // stored size in step with the texture actually in the slot.
                Main.backgroundWidth[i] = Main.backgroundTexture[i].Width;
                Main.backgroundHeight[i] = Main.backgroundTexture[i].Height;
            }
            // Item slots 0 through 586, each filled independently.
            for (int i = 0; i < 587; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Item_" + i.ToString() + ".png");
                    Main.itemTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            // NPC slots 0 through 141. NPC head files are read later under the longer NPC_Head_
            // prefix, so NPC_3.png and NPC_Head_3.png never refer to the same file.
            for (int i = 0; i < 142; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\NPC_" + (i).ToString() + ".png");
                    Main.npcTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            // Projectile slots 0 through 109.
            for (int i = 0; i < 110; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Projectile_" + (i).ToString() + ".png");
                    Main.projectileTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            // Gore starts at 1, so goreTexture[0] is left as it was; slots 1 through 156 are
            // filled.
            for (int i = 1; i < 157; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Gore_" + (i).ToString() + ".png");
                    Main.goreTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            // Cloud slots 0 through 3.
            for (int i = 0; i < 4; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Cloud_" + (i).ToString() + ".png");
                    Main.cloudTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            // Star slots 0 through 4.
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Star_" + (i).ToString() + ".png");
                    Main.starTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            // Only two liquid slots, 0 and 1.
            for (int i = 0; i < 2; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Liquid_" + (i).ToString() + ".png");
                    Main.liquidTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            // Lower-case logo_ files fill loTexture slots 0 through 7. These are separate from
            // Logo.png, Logo2.png and Logo3.png, which are loaded at the end into single fields.
            for (int i = 0; i < 8; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\logo_" + (i).ToString() + ".png");
                    Main.loTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }

            // Twelve head slots, 0 through 11, read from NPC_Head_0.png to NPC_Head_11.png.
            for (int i = 0; i < 12; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\NPC_Head_" + (i).ToString() + ".png");
                    Main.npcHeadTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }

            // Lock_ files go into HBLockTexture at indices 0 through 3.
            for (int i = 0; i < 4; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Lock_" + (i).ToString() + ".png");
                    Main.HBLockTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            // From here on, single named files replace single Main fields, one try each, using the
            // same open, decode and assign pattern.
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Trash.png");
                Main.trashTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\CoolDown.png");
                Main.cdTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Dust.png");
                Main.dustTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Sun.png");
                Main.sunTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Sun2.png");
                Main.sun2Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Moon.png");
                Main.moonTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Music_Box.png");
                Main.MusicBoxTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Black_Tile.png");
                Main.blackTileTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Heart.png");
                Main.heartTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Bubble.png");
                Main.bubbleTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Mana.png");
                Main.manaTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Cursor.png");
                Main.cursorTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Ninja.png");
                Main.ninjaTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\AntlionBody.png");
                Main.antLionTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }

            // Tree tops and branches share one loop over indices 0 to 4, but each has its own try.
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Tree_Tops_" + (i).ToString() + ".png");
                    Main.treeTopTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }

                // Because this is a separate try, a missing Tree_Tops_2.png still lets
                // Tree_Branches_2.png load for the same i.
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Tree_Branches_" + (i).ToString() + ".png");
                    Main.treeBranchTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Shroom_Tops.png");
                Main.shroomCapTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            // Inventory backgrounds are numbered fields rather than an array, so each file from
            // Inventory_Back2.png to Inventory_Back11.png gets its own block.
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Inventory_Back2.png");
                Main.inventoryBack2Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Inventory_Back3.png");
                Main.inventoryBack3Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Inventory_Back4.png");
                Main.inventoryBack4Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Inventory_Back5.png");
                Main.inventoryBack5Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Inventory_Back6.png");
                Main.inventoryBack6Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Inventory_Back7.png");
                Main.inventoryBack7Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Inventory_Back8.png");
                Main.inventoryBack8Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Inventory_Back9.png");
                Main.inventoryBack9Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Inventory_Back10.png");
                Main.inventoryBack10Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Inventory_Back11.png");
                Main.inventoryBack11Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            // The unnumbered file fills the unnumbered field. Its position after the numbered ones
            // has no effect, since no block here reads another block's result.
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Inventory_Back.png");
                Main.inventoryBackTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Text_Back.png");
                Main.textBackTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            // Chat, Chat2 and Chat_Back are three distinct files for three distinct fields.
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Chat.png");
                Main.chatTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Chat2.png");
                Main.chat2Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Chat_Back.png");
                Main.chatBackTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Team.png");
                Main.teamTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }

            // Body, arm and female body share indices 1 through 24, with three independent try
            // blocks per index. For i = 7 the loop reads Armor_Body_7.png, Armor_Arm_7.png and
            // Female_Body_7.png, and a missing one skips only its own slot.
            for (int i = 1; i < 25; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Armor_Body_" + (i).ToString() + ".png");
                    Main.armorBodyTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Armor_Arm_" + (i).ToString() + ".png");
                    Main.armorArmTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Female_Body_" + (i).ToString() + ".png");
                    Main.femaleBodyTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            // Heads use a wider range than the body pieces, 1 through 43.
            for (int i = 1; i < 44; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Armor_Head_" + (i).ToString() + ".png");
                    Main.armorHeadTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            // Legs run from 1 through 23. Slot 0 of each armor array is never written by this
            // method.
            for (int i = 1; i < 24; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Armor_Legs_" + (i).ToString() + ".png");
                    Main.armorLegTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            // Hair starts at 0, unlike the armor arrays, and fills slots 0 through 36.
            for (int i = 0; i < 37; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Player_Hair_" + (i).ToString() + ".png");
                    Main.playerHairTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            // House_ files fill npcToggleTexture, so the file prefix and the field name differ
            // here. The indices run from 0 through 3.
            for (int i = 0; i < 4; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\House_" + (i).ToString() + ".png");
                    Main.npcToggleTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            // House_Banner_ files fill bannerTexture slots 0 through 2. The longer prefix keeps
            // them apart from House_0.png to House_3.png.
            for (int i = 0; i < 3; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\House_Banner_" + (i).ToString() + ".png");
                    Main.bannerTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }


            // Player body parts are single fields with one file each. Player_Hands2 and
            // Player_Undershirt2 are separate files, not array entries.
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Player_Eye_Whites.png");
                Main.playerEyeWhitesTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Player_Eyes.png");
                Main.playerEyesTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Player_Hands.png");
                Main.playerHandsTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Player_Hands2.png");
                Main.playerHands2Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Player_Head.png");
                Main.playerHeadTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Player_Pants.png");
                Main.playerPantsTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Player_Shirt.png");
                Main.playerShirtTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Player_Shoes.png");
                Main.playerShoesTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Player_Undershirt.png");
                Main.playerUnderShirtTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Player_Undershirt2.png");
                Main.playerUnderShirt2Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            // The female variants of pants, shirts, shoes and undershirts follow the same
            // single-field pattern.
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Female_Pants.png");
                Main.femalePantsTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Female_Shirt.png");
                Main.femaleShirtTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Female_Shirt2.png");
                Main.femaleShirt2Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Female_Shoes.png");
                Main.femaleShoesTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Female_Undershirt.png");
                Main.femaleUnderShirtTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Female_Undershirt2.png");
                Main.femaleUnderShirt2Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }

            // Chain.png fills chainTexture, and Chain2.png through Chain12.png fill chain2Texture
            // to chain12Texture. Each has its own block rather than a loop because the targets are
            // separate fields.
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Chain.png");
                Main.chainTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Chain2.png");
                Main.chain2Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Chain3.png");
                Main.chain3Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Chain4.png");
                Main.chain4Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Chain5.png");
                Main.chain5Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Chain6.png");
                Main.chain6Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Chain7.png");
                Main.chain7Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Chain8.png");
                Main.chain8Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Chain9.png");
                Main.chain9Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Chain10.png");
                Main.chain10Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Chain11.png");
                Main.chain11Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Chain12.png");
                Main.chain12Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            // Arm_Bone_2.png keeps an underscore before its number while Chain2.png does not. Each
            // path must match the file name on disk exactly as written here.
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Arm_Bone.png");
                Main.boneArmTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Arm_Bone_2.png");
                Main.boneArm2Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Bone_Eyes.png");
                Main.BoneEyesTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Bone_Laser.png");
                Main.BoneLaserTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Chaos.png");
                Main.chaosTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Confuse.png");
                Main.confuseTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Evil_Cactus.png");
                Main.evilCactusTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Eye_Laser.png");
                Main.EyeLaserTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Good_Cactus.png");
                Main.goodCactusTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Grid.png");
                Main.gridTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Light_Disc.png");
                Main.lightDiscTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Probe.png");
                Main.probeTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Reforge.png");
                Main.reforgeTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Skin_Body.png");
                Main.skinBodyTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Skin_Legs.png");
                Main.skinLegsTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Spike_Base.png");
                Main.spikeBaseTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Timer.png");
                Main.timerTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Wall_Outline.png");
                Main.wallOutlineTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\WallOfFlesh.png");
                Main.wofTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\WallOfFlesh.png");
                Main.wofTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch (Exception e) { }

            // Wings slots 0 through 3.
            for (int i = 0; i < 4; i++)
            {
                try
                {
                    stream = File.OpenRead("Content\\Images_HDTP\\Wings_" + (i).ToString() + ".png");
                    Main.wingsTexture[i] = Texture2D.FromStream(GraphicsDevice, stream);
                    stream.Flush();
                }
                catch (Exception e) { }
            }
            // The file is Wires.png but the field is wireTexture; only the path string ties the
            // two together.
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Wires.png");
                Main.wireTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Wraith_Eyes.png");
                Main.wraithEyeTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            // Logo, Logo2 and Logo3 are assigned by unqualified name, which resolves to the
            // members Game1 inherits from Main. Otherwise the step is the same open, decode and
            // assign as every block above.
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Logo.png");
                logoTexture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Logo2.png");
                logo2Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
            // After this block the method returns and the loader thread ends. There is no
            // completion flag; altsprites simply stays true, so the pass does not run again.
            try
            {
                stream = File.OpenRead("Content\\Images_HDTP\\Logo3.png");
                logo3Texture = Texture2D.FromStream(GraphicsDevice, stream);
                stream.Flush();
            }
            catch(Exception e) { }
        }
    }
}
