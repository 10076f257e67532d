/*
 * Runs the game as one XNA Game whose static fields hold the shared device, content manager,
 * settings, players and active GameState, which other classes reach through static properties.
 * Each Update reads the keyboard and feeds XInputHelper. It then either advances the current state
 * or, once a pending state Id is waiting and no fade is running, swaps that state in through
 * ChangeState. States call FadeOut and return the next Id; the fade-out runs to black in Draw, the
 * swap happens on the next Update, and ChangeState starts a fade-in. Every frame is drawn into an
 * off-screen render target and copied to the screen in EndDraw.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace Nostalgya
{
    internal class Game : Microsoft.Xna.Framework.Game
    {
        #region Constants

        public const int ScrWidth = 1280;
        public const int ScrHeight = 720;

        #endregion

        #region Properties (Static)

        static public int GameLevel
        {
            get { return gameLevel; }
        }

        static public Settings Settings
        {
            get { return settings; }
        }

        static public Player[] Players
        {
            get { return players; }
            set { players = value; }
        }

        /// <summary>
        /// Maps player slots to physical pads; starts as One, Two, and Select overwrites the second
        /// slot when a player joins from another pad.
        /// </summary>
        static public PlayerIndex[] Pads
        {
            get { return pads; }
            set { pads = value; }
        }

        static public ContentManager ContentManager
        {
            get { return contentManager; }
        }

        static public PlatformID CurrentPlatform
        {
            get { return currentPlatform; }
        }

        static public KeyboardState KeyState
        {
            get
            {
                return keyState;
            }
        }

        static public Game Instance
        {
            get
            {
                return game;
            }
        }

        static public GraphicsDevice Device
        {
            get
            {
                return device;
            }
        }

        #endregion

        #region Public methods (Constructors)

        /// <summary>
        /// Sets the static instance first so Instance is valid from construction onward.
        /// </summary>
        public Game()
        {
            game = this;

            // Configure graphics
            graphics = new GraphicsDeviceManager(this);

            graphics.PreferredBackBufferWidth = Game.ScrWidth;
            graphics.PreferredBackBufferHeight = Game.ScrHeight;

            // Framerate differences are all but a technical issue on the PC, when you
            // have 60fps or even 120+fps on the latest graphics cards.

            graphics.SynchronizeWithVerticalRetrace = true;
            graphics.IsFullScreen = true;
            // No depth buffer is requested, matching the depth-less render target in BeginRun and
            // the colour-only Clear in Draw.
            graphics.PreparingDeviceSettings += new EventHandler<PreparingDeviceSettingsEventArgs>(PreparingDeviceSettings);

            // Gamer services supply the SignedInGamers list that Hiscores.AddScore reads for
            // gamertags.
            Components.Add(new GamerServicesComponent(this));

            // Update runs once per drawn frame with a variable elapsed time, while the fade and
            // Select's cursor delay count frames rather than time.
            this.IsFixedTimeStep = false;
        }

        #endregion

        #region Public methods (Overridden)

        void PreparingDeviceSettings(object sender, PreparingDeviceSettingsEventArgs args)
        {
            args.GraphicsDeviceInformation.PresentationParameters.DepthStencilFormat = DepthFormat.None;
        }

        /// <summary>
        /// The device and loaded settings are set before base.Initialize, which calls LoadContent
        /// to create the content manager; BeginRun runs afterwards and relies on all three.
        /// </summary>
        protected override void Initialize()
        {
            // Misc initializations
            device = graphics.GraphicsDevice;

            // Load application settings for graphic options
            settings = Settings.Load("settings.xml");

            Window.Title = Settings.WindowTitle;

            // Sound
            currentPlatform = Environment.OSVersion.Platform;

            Sound.Initialize();

            // Final initializations
            base.Initialize();
        }

        /// <summary>
        /// Creates the fade overlay resources and the render target, then enters Logo; ChangeState
        /// also starts the first fade-in.
        /// </summary>
        protected override void BeginRun()
        {
            fadetex = ContentManager.Load<Texture2D>(Game.Settings.MediaPath + "textures\\white");
            fadebatch = new SpriteBatch(device);
            backbuffer = new RenderTarget2D(device, ScrWidth, ScrHeight, false, device.PresentationParameters.BackBufferFormat, DepthFormat.None);

            ChangeState(GameState.Id.Logo);

            base.BeginRun();
        }

        protected override void EndRun()
        {
            fadetex.Dispose();
            fadebatch.Dispose();
        }

        /// <summary>
        /// While fading is non-zero only input is polled: no state update, no sound update and no
        /// pending change. A pending Id is applied on the first update after the fade ends, and
        /// that update skips the state's own Update.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            TimeSpan elapsedTime = gameTime.ElapsedGameTime;
            TimeSpan totalTime = gameTime.TotalGameTime;

            keyState = Keyboard.GetState();
            XInputHelper.Update(keyState);

            if (fading == 0)
            {
                if (changeState != GameState.Id.None)
                {
                    ChangeState(changeState);
                }
                else
                {
                    // The state's return value becomes the pending change; None keeps it running.
                    changeState = currentState.Update(totalTime, elapsedTime);
                    Sound.Update();
                }
            }

            base.Update(gameTime);
        }

        /// <summary>
        /// Redirects this frame's drawing into the off-screen target before base.BeginDraw decides
        /// whether the frame is drawn.
        /// </summary>
        protected override bool BeginDraw()
        {
            // Rendertarget
            device.SetRenderTarget(backbuffer);

            if (!base.BeginDraw()) return false;
            return true;
        }

        protected override void Draw(GameTime gameTime)
        {
            device.Clear(ClearOptions.Target, Color.Black, 1, 0);

            base.Draw(gameTime);
            
            currentState.Draw();

            // Drawn after the state so the overlay darkens everything; Fade also advances the
            // fade, so its speed follows the draw rate.
            if (fading != 0) Fade();
        }

        /// <summary>
        /// Restores the screen as target and copies the frame to it unscaled at the origin with
        /// opaque blending, so the render target's alpha is ignored.
        /// </summary>
        protected override void EndDraw()
        {
            device.SetRenderTarget(null);
            SpriteBatch batch = new SpriteBatch(device);
            batch.Begin(SpriteSortMode.Deferred, BlendState.Opaque);
            batch.Draw(backbuffer, new Vector2(0, 0), Color.White);
            batch.End();

            base.EndDraw();
        }

        #endregion

        #region Public methods (Statics)

        /// <summary>
        /// Starts fully black and clears the pending Id; without that reset the next Update after
        /// the fade would call ChangeState again with the same Id.
        /// </summary>
        static public void FadeIn()
        {
            fading = -1;
            fade = 1.0f;
            changeState = GameState.Id.None;
        }

        static public void FadeOut()
        {
            fading = 1;
            fade = 0.0f;
        }

        /// <summary>
        /// Moves fade by 0.04 per call, so a fade takes about 25 frames, and sets fading to 0 at
        /// the end. The white texture is tinted black with alpha equal to fade, so at 0.5 the scene
        /// shows at half brightness.
        /// </summary>
        static internal void Fade()
        {
            if (fading < 0)
            {
                fade -= 0.04f;
                if (fade <= 0.0f) fading = 0;
            }
            else
            {
                fade += 0.04f;
                if (fade >= 1.0f) fading = 0;
            }

            fadebatch.Begin();

            Vector4 fadecol = Color.Black.ToVector4();
            fadecol.W = fade;

            fadebatch.Draw(fadetex, new Rectangle(0, 0, ScrWidth, ScrHeight), new Color(fadecol));

            fadebatch.End();
        }

        #endregion

        #region Private methods 

        /// <summary>
        /// Shuts down the old state, builds the new one from the Id and always ends with FadeIn.
        /// Player selection rebuilds Players here; any Id not listed, such as None, calls Exit.
        /// </summary>
        internal void ChangeState(GameState.Id NextState)
        {
            // Handle GameState cleanup
            if (currentState != null)
            {
                currentState.Shutdown();
            }

            // Assign next GameState
            if (NextState == GameState.Id.Title)
            {
                currentState = new Title();
            }
            else if (NextState == GameState.Id.Hiscores)
            {
                currentState = new Hiscores();
            }
            else if (NextState == GameState.Id.Logo)
            {
                currentState = new Logo();
            }
            else if (NextState == GameState.Id.Intro)
            {
                currentState = new Intro();
            }
            else if (NextState == GameState.Id.Ending)
            {
                currentState = new Ending();
            }
            else if (NextState == GameState.Id.SelectOne)
            {
                players = new Player[1];
                players[0] = new Player(PlayerIndex.One, 0);
 
                currentState = new Select();
            }
            else if (NextState == GameState.Id.SelectTwo)
            {
                players = new Player[2];
                players[0] = new Player(PlayerIndex.One, 0);
                players[1] = new Player(PlayerIndex.Two, 1);

                currentState = new Select();
            }
            else if (NextState == GameState.Id.StartingLevel)
            {
                gameLevel = 1;
                currentState = new Level();
            }
            else if (NextState == GameState.Id.NextLevel)
            {
                gameLevel++;
                currentState = new Level();
            }
            else
            {
                this.Exit();
            }

            FadeIn();
        }

        /// <summary>
        /// Creates the shared ContentManager on the game's services; UnloadContent disposes it and
        /// sets it to null.
        /// </summary>
        protected override void LoadContent()
        {
            base.LoadContent();
            contentManager = new ContentManager(Services);

            Font.Init();
        }

        protected override void UnloadContent()
        {
            base.UnloadContent();
            contentManager.Dispose();
            contentManager = null;

            Font.Dispose();
        }

        #endregion

        #region Variables (Static)

        static Game game = null;
        
        static RenderTarget2D backbuffer = null;

        static private Settings settings = new Settings();

        static private PlayerIndex[] pads = new PlayerIndex[] { PlayerIndex.One, PlayerIndex.Two };

        static private GameState.Id changeState = GameState.Id.None;

        static private ContentManager contentManager;
        static private GraphicsDeviceManager graphics;
        static private GraphicsDevice device;
        static private PlatformID currentPlatform;
        static private GameState currentState;

        static private KeyboardState keyState;

        static private Player[] players;

        static private int gameLevel;

        static private float fade;
        /// <summary>
        /// 0 when idle, -1 while fading in from black, 1 while fading out to black.
        /// </summary>
        static private int fading;
        static private Texture2D fadetex = null;
        static private SpriteBatch fadebatch = null;

        #endregion
    }
}
