/*
 * Runs one level of a side-scrolling shooter, picking its textures, foreground props, music, bloom
 * threshold and enemy waves by Game.GameLevel. The constructor loads the assets, creates the
 * particle and bullet lists, adds them to the scene and hands them to the static setters of the
 * ship, bullet, bonus, explosion and player types. Update runs each frame and works as a small
 * state machine: a get-ready screen, then the pause menu, then play, where it scrolls the
 * backdrop, spawns waves and leaves the level a few seconds after levelEnded is set. Draw layers
 * the backdrop, stars, scene, foreground, an optional bloom pass, a black fade and the HUD. Draw
 * also moves state forward: the blend timers, the level-end fade that stops scrolling in Update,
 * and the boss bonus count-up.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;


namespace Nostalgya
{
  public partial class Level : GameState
  {
    const int max_stars = 50;
    /// <summary>
    /// The backdrop is this many screen-wide textures side by side. Scrolling stops at four screen
    /// widths, so the highest pair ever drawn is screens 3 and 4.
    /// </summary>
    const int backdrop_screens = 5;
    /// <summary>
    /// Indexed as [GameLevel-1][wave]. Only the wave at currentEnemyWaveIdx is ever tested, against
    /// the scroll distance, so each level's waves must be in rising pos.X order.
    /// </summary>
    static EnemyWave[][] enemyWaves;
    /// <summary>
    /// Holds a copy of the finished frame so DrawBloomEffect can draw it back through the blur
    /// shader.
    /// </summary>
    RenderTarget2D postRT;
    Effect blurEffect;


    Star[] stars;


    Texture2D[] backdrop;
    Texture2D[] foreground;
    Vector2 scrollOffset;


    Texture2D pilots;
    Texture2D life;
    Texture2D weapons;

    protected Ship shipList = new Ship();
    protected Bonus bonusList = new Bonus();
    protected ParticleList particles;
    protected BulletList playerBullets;
    protected BulletList enemyBullets;

    bool getReady;
    bool paused;
    bool levelBossKilled;
    bool levelEnded;
    double endTime;
    int levelBossBonus;

    float miscBlend;
    float playerjoinBlend;

    bool buttonpressed;

    int pauseMenuOption;
    int pauseMenuDelay;

    int levelEndFade;

    /// <summary>
    /// A level prefix gets a screen number 1 to 5 appended, so level 2's third screen loads
    /// "textures\\level23".
    /// </summary>
    static string[] levelFileNames=
    {
      "textures\\level1",
      "textures\\level2",
      "textures\\level3",
      "textures\\level4"
    };

    /// <summary>
    /// One row of foreground prop textures per level. An all-null row means the level has no
    /// foreground, and foreground stays null.
    /// </summary>
    static string[,] foregroundFileNames=
    {
      {null,null,null},
      {"textures\\plant1","textures\\plant2","textures\\plant3"},
      {"textures\\rock1","textures\\rock2","textures\\rock3"},
      {null,null,null}
    };

    /// <summary>
    /// For each prop placed in a level, the index of its texture in the foreground array. Within a
    /// level this row, foregroundOfs and foregroundFlip must have the same length, and they are
    /// null only where the file-name row is all null.
    /// </summary>
    int[][] foregroundIdx=
    {
      null,
      new int[]{0,0,1,0,1},
      new int[]{0,0,0},
      null
    };

    /// <summary>
    /// X of each prop in scroll space. Draw adds scrollOffset.X, so a prop at 1090 comes on screen
    /// as the level scrolls left.
    /// </summary>
    int[][] foregroundOfs=
    {
      null,
      new int[]{-400,290,1090,2700,3870},
      new int[]{400,2400,3670},
      null
    };

    SpriteEffects[][] foregroundFlip=
    {
      null,
      new SpriteEffects[]
      {
        SpriteEffects.FlipHorizontally,
        SpriteEffects.None,
        SpriteEffects.FlipHorizontally,
        SpriteEffects.None,
        SpriteEffects.None,
      },
      new SpriteEffects[]
      {
        SpriteEffects.None,
        SpriteEffects.FlipVertically,
        SpriteEffects.FlipHorizontally,
      },
      null
    };

    /// <summary>
    /// Index of the next wave to spawn. It only moves forward, one wave per spawn.
    /// </summary>
    int currentEnemyWaveIdx;

    public Level()
      : base()
    {
      scrollOffset=Vector2.Zero;
      GraphicsDevice device = Game.Device;
      // Full-screen target without depth, the same format as the back buffer, used only by the
      // bloom pass.
      postRT=new RenderTarget2D(device,Game.ScrWidth,Game.ScrHeight,false,device.PresentationParameters.BackBufferFormat, DepthFormat.None);
      blurEffect=Game.ContentManager.Load<Effect>(Game.Settings.MediaPath+"Effects\\SimpleBlur");

      // create stars
      stars=new Star[max_stars];
      for (int i=0; i<max_stars; i++)
      {
        stars[i].p.Y=random.Next(Game.ScrHeight);
        stars[i].p.X=random.Next(Game.ScrWidth);
        // Star speeds range from 2 to 6.
        stars[i].speed=random.Next(5)+2;
      }

      // load backdrop
      backdrop=new Texture2D[backdrop_screens];
      for (int i=0; i<backdrop_screens; i++)
      {
        string filename=levelFileNames[Game.GameLevel-1]+(i+1);
        backdrop[i]=Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath+filename);
      }

      // load foreground
      int foregroundCount=0;
      // Counts the non-null names in this level's row. The loading loop then reads entries 0 to
      // count-1, so the non-null names must come first in each row.
      for (int i=0; i<foregroundFileNames.GetLength(1); i++)
      {
        if (foregroundFileNames[Game.GameLevel-1,i]!=null)
          foregroundCount++;
      }
      if (foregroundCount>0)
      {
        foreground=new Texture2D[foregroundCount];
        for (int i=0; i<foregroundCount; i++)
        {
          string filename=foregroundFileNames[Game.GameLevel-1,i];
          foreground[i]=Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath+filename);
        }
      }
      else foreground=null;

      // variables, sprites and collections for this level
      Ship.Batch=new SpriteBatch(Game.Device);
      scene.Add(shipList);

      Bonus.Batch=new SpriteBatch(Game.Device);
      Explosion.Batch=new SpriteBatch(Game.Device);

      particles=new ParticleList();
      playerBullets=new BulletList(shipList);
      enemyBullets=new BulletList();
      scene.Add(particles);
      scene.Add(enemyBullets);
      scene.Add(playerBullets);
      // These setters are static, so every ship, bullet, bonus, explosion and player shares the
      // lists of the most recently built Level.
      BulletPlayer.SetParticleList(particles);
      BulletEnemy.SetParticleList(particles);
      Ship.SetLevelLists(particles,enemyBullets);
      Player.SetLevelBulletList(playerBullets);
      Bonus.SetParticleList(particles);
      Explosion.SetParticleList(particles);

      foreach (Player player in Game.Players)
        scene.Add(player);

      // load HUD elements
      life=Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath+"textures\\life");
      weapons=Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath+"textures\\weapons");
      pilots=Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath+"textures\\pilots");

      getReady=true;
      miscBlend=0;
      playerjoinBlend=1.0f;
      paused=false;

      // (GameLevel-1)&1 alternates the track. Levels 1 and 3 play InGameMusic, and levels 2 and 4
      // play the Sounds value right after it.
      musicCue=Sound.Play((Sounds)((int)Sounds.InGameMusic+((Game.GameLevel-1)&1)));
    }

		/// <summary>
		/// Returning GameState.Id.None keeps this level running. Any other Id asks for a switch to
		/// that state.
		/// </summary>
		public override GameState.Id Update(TimeSpan time, TimeSpan elapsedTime)
		{
      // handle get ready screen
      if (getReady)
      {
        buttonpressed=false;
        foreach (Player player in Game.Players)
        {
          // On the get-ready screen any player's A button ends it and unpauses every player and
          // ship. Until then, nothing else in Update runs.
          if (XInputHelper.GamePads[player.PadIndex].APressed)
            buttonpressed=true;
        }
        if (buttonpressed)
        {
          getReady=false;
          foreach (Player player in Game.Players)
            player.Paused=false;
          foreach (Ship ship in shipList)
            ship.Paused=false;
        }
        return GameState.Id.None;
      }

      buttonpressed=false;

      int playerCount=0;

      if (!levelEnded)
      {
        // check for pause
        foreach (Player player in Game.Players)
        {
          playerCount++;
          // paused is forced false and a press is faked, so the toggle below always ends in
          // paused=true. This happens when the window loses focus in trial mode or a player's pad
          // disconnects.
          if (Guide.IsTrialMode && !Game.Instance.IsActive)
          {
            paused=false;
            buttonpressed=true;
            break;
          }
          if (!XInputHelper.GamePads[player.PadIndex].State.IsConnected)
          {
            paused=false;
            buttonpressed=true;
            break;
          }
          if (XInputHelper.GamePads[player.PadIndex].StartPressed)
            buttonpressed=true;
        }
        if (buttonpressed)
        {
          // A toggle, so Start both opens and closes the menu. Opening it resets the highlight to
          // the top entry.
          paused=!paused; // toggle paused
          if (paused)
          {
            // display pause menu, from top
            pauseMenuOption=0;
            pauseMenuDelay=0;
          }
        }
      }

      // display pause menu, if paused
      if (paused)
      {
        // Menu moves are rate-limited. Each move sets a 15-update delay, so a held stick or d-pad
        // steps one entry at a time instead of jumping to the end.
        if (pauseMenuDelay>0) pauseMenuDelay--;
        else
        {
          buttonpressed=false;
          foreach (Player player in Game.Players)
          {
            if (XInputHelper.GamePads[player.PadIndex].UpPressed || XInputHelper.GamePads[player.PadIndex].ThumbStickLeftY>Select.thumbstickSensitivity)
              buttonpressed=true;
          }
          if (buttonpressed)
          {
            if (pauseMenuOption>0)
            {
              // up
              pauseMenuOption--;
              pauseMenuDelay=15;
            }
          }
          buttonpressed=false;
          foreach (Player player in Game.Players)
          {
            if (XInputHelper.GamePads[player.PadIndex].DownPressed || XInputHelper.GamePads[player.PadIndex].ThumbStickLeftY<-Select.thumbstickSensitivity)
              buttonpressed=true;
          }
          if (buttonpressed)
          {
            if (pauseMenuOption<2)
            {
              // down
              pauseMenuOption++;
              pauseMenuDelay=15;
            }
          }
        }

        // handle player control of menu
        buttonpressed=false;
        foreach (Player player in Game.Players)
        {
          if (XInputHelper.GamePads[player.PadIndex].APressed)
            buttonpressed=true;
        }
        if (buttonpressed)
        {
          // Option 1 fades out to the title screen and option 2 to exit. Option 0 resumes the
          // game.
          switch(pauseMenuOption)
          {
            case 1:
              Game.FadeOut();
              return GameState.Id.Title;
            case 2:
              Game.FadeOut();
              return GameState.Id.Exit;
          }
          // if case 0 oder sonstwas, dann unpause
          paused=!paused;
        }

        return GameState.Id.None;
      }

      if (playerCount==1 && !levelEnded)
      {
        PlayerIndex otherPlayerIndex=PlayerIndex.One;
        // A second player can join only on level 1, while one player is active, by pressing Start
        // on a pad other than the first player's. StartPressed reports which pad through the ref
        // argument.
        if (Game.GameLevel==1 && XInputHelper.StartPressed(ref otherPlayerIndex) && otherPlayerIndex!=Game.Pads[0])
        {
          Game.Pads[1]=otherPlayerIndex;
          Game.Players=new Player[2] { Game.Players[0], new Player(PlayerIndex.Two,1) };
          // The new player takes the next of the six pilots, wrapping around, so pilot 5 gives
          // pilot 0.
          Game.Players[1].Pilot=(Game.Players[0].Pilot+1)%6;
          scene.Add(Game.Players[1]);
          Game.Players[1].Paused=false;
        }
      }
      // Once Draw's level-end fade reaches 255, scrolling and wave spawning stop.
      if (levelEndFade<255)
      {
        bool holdScroll=false;
        foreach (Ship ship in shipList)
        {
          // The scroll holds still while a level-Three Bouncer is alive.
          if (ship.Type==Ship.ShipType.Bouncer && ship.Level==Ship.ShipLevel.Three)
          {
            holdScroll=true; // noch boss da, nicht scrollen
            break;
          }
        }
        if (!holdScroll)
        {
          // Scrolls left 0.5 per update until four screen widths are covered.
          if (Math.Abs(scrollOffset.X)<Game.ScrWidth*4)
          {
            scrollOffset.X-=0.5f;
            // Steps of 0.5 are exact in float, so this equality is hit exactly once, after 8960
            // updates, and the boss music replaces the level music.
            if (scrollOffset.X==-4480)
            {
              Sound.Stop(musicCue);
              musicCue=Sound.Play(Sounds.BossMusic);
            }
          }
        }

        // check for new enemy wave
        EnemyWave enemyWave=enemyWaves[Game.GameLevel-1][currentEnemyWaveIdx];
        // A wave fires only when its pos.X equals the scrolled distance exactly. Its X must
        // therefore be a multiple of 0.5 below the scroll limit, and at most one wave can start
        // per update.
        if (enemyWave.pos.X==-scrollOffset.X)
        {
          Ship.ShipType type=enemyWave.type;
          int index=Ship.FindShipIndex(type, enemyWave.level);
          Vector2 velocity=Vector2.Zero;
          float y=enemyWave.pos.Y;
          switch (type)
          {
            case Ship.ShipType.Asteroid:
              // Asteroids ignore the wave's Y. X speed is -3 to -6 and Y drift -1 to 1. Y snaps
              // down to a multiple of 32, so 250 becomes 224.
              velocity=new Vector2(-(random.Next(4)+3),random.Next(3)-1);
              y=(random.Next(Game.ScrHeight)/32)*32;
              break;
            case Ship.ShipType.Attack:
              // Attack ships spawned below y=360 move right, and the rest move left.
              velocity=new Vector2(enemyWave.pos.Y>360? 1 : -1,0);
              break;
            case Ship.ShipType.Kamikaze:
              velocity=new Vector2(-4,-8);
              break;
            case Ship.ShipType.Fly:
              velocity=new Vector2(0,enemyWave.pos.Y>360? -10 : 10);
              break;
            case Ship.ShipType.UFO:
              velocity=new Vector2(random.Next(4)-2,random.Next(3)+3);
              break;
            case Ship.ShipType.Wasp:
              int center=360;
              // Wasps head toward y=360 and stay still if they spawn exactly on it.
              if (y>center) velocity=new Vector2(0,-3);
              else if (y<center) velocity=new Vector2(0,3);
              break;
            case Ship.ShipType.Launcher:
              velocity=new Vector2(-1,5);
              // Launchers ignore the wave's Y and start somewhere in the upper 360 pixels.
              y=random.Next(360);
              break;
            case Ship.ShipType.Transporter:
              velocity=new Vector2(-15,0);
              break;
            case Ship.ShipType.Watcher:
              velocity=new Vector2(-2,0);
              break;
            case Ship.ShipType.Fighter:
            case Ship.ShipType.Cylon:
            case Ship.ShipType.Mosquito:
            case Ship.ShipType.Scud:
              break;
          }
          // Every ship is created at x=0 first. The lines below shift it to the correct screen
          // edge.
          Ship ship=new Ship(index,velocity,new Vector2(0,y));
          if (type==Ship.ShipType.BonusBob)
          {
            ship.Level=enemyWave.level;
          }
          Vector2 center2=new Vector2(ship.Center.X,0);
          // A ship with zero or leftward X speed starts just past the right edge, offset by its
          // Center.X. One moving right starts Center.X to the left of x=0.
          if (velocity.X<=0)
            ship.Position+=new Vector2(Game.ScrWidth,0)+center2;
          else
            ship.Position-=center2;
          switch (type)
          {
            case Ship.ShipType.Carrier:
            case Ship.ShipType.Platform:
              ship.CollisionOff=true;
              break;
            case Ship.ShipType.Fly:
              // Fly ships also shift vertically by Center.Y: down when they fly up, up when they
              // fly down.
              center2=new Vector2(0,ship.Center.Y);
              if (velocity.Y<0)
                ship.Position+=center2;
              else
                ship.Position-=center2;
              break;
            case Ship.ShipType.UFO:
              // A UFO replaces that placement. It starts at y=0, at an X snapped to 64 inside the
              // left half of the screen, and moves to the right half when its X speed is zero or
              // positive.
              ship.Position=new Vector2((random.Next(Game.ScrWidth/2)/64)*64,0);
              if (velocity.X>=0)
                ship.Position+=new Vector2(Game.ScrWidth/2,0);
              break;
            case Ship.ShipType.Transporter:
              // A Transporter is placed at the right edge while its speed is -15, then flipped to
              // +15. A level-One Scud is spawned with the same speed, 15 left of it and 40 below
              // it.
              ship.Velocity=-ship.Velocity;

              Ship scud=new Ship(Ship.FindShipIndex(Ship.ShipType.Scud,Ship.ShipLevel.One),ship.Velocity,ship.Position+new Vector2(-15,40));
              shipList.Add(scud);
              break;
          }

          shipList.Add(ship);

          currentEnemyWaveIdx++;
        }
      }

			// Collisions are resolved before base.Update moves and updates the scene.
			HandleCollisions(time);
      base.Update(time,elapsedTime);

      // Ship.shipadd is a single static slot, so at most one clone joins the ship list per update.
      if (Ship.shipadd!=null)
      {
        shipList.Add(Ship.shipadd); // materialisation of a clone
        Ship.shipadd=null;
      }

      if (!levelEnded && levelBossKilled)
      {
        // The boss bonus scales with the level, so level 3 gives 6000. The level then closes three
        // seconds later.
        levelBossBonus=2000*Game.GameLevel;
        levelEnded=true;
        endTime=time.TotalSeconds+3.0;
      }
      // When the timer runs out, every player is reset. A killed boss leads to the next level, or
      // on level 4 to the ending once scores are recorded. Without a boss kill, the game goes to
      // the hiscores.
      if (levelEnded && time.TotalSeconds>endTime)
      {
        foreach (Player player in Game.Players)
          player.Reset(false);
        Game.FadeOut();
        if (levelBossKilled)
        {
          if (Game.GameLevel==4)
          {
            foreach (Player player in Game.Players)
              Hiscores.AddScore(player.PadIndex,player.Score);
            return GameState.Id.Ending;
          }
          return GameState.Id.NextLevel;
        }
        return GameState.Id.Hiscores;
      }

      return GameState.Id.None;
		}

		public override void Draw()
		{
			// backdrop
			batch.Begin(SpriteSortMode.Immediate, BlendState.Opaque);
      // Picks the backdrop under the left edge and the one after it. At scrollOffset.X = -1.5
      // screen widths, screen is 1: backdrop 1 is drawn half a width off the left and backdrop 2
      // half a width in.
      int screen=(int)(Math.Abs(scrollOffset.X)/Game.ScrWidth);
      Vector2 pos=new Vector2(scrollOffset.X+screen*Game.ScrWidth,scrollOffset.Y);
      batch.Draw(backdrop[screen],pos,Color.White);
      if (++screen<backdrop_screens)
      {
        pos.X+=Game.ScrWidth;
        batch.Draw(backdrop[screen],pos,Color.White);
      }
			batch.End();

      // starfield layer
      if (Game.GameLevel==1 || Game.GameLevel==4)
        DrawStarfield();

      // game layer
      base.Draw(); // draws everything from the scene

			// foreground, if any
			if (foreground!=null)
			{
				// The tables are zero-based while GameLevel starts at 1.
				int level=Game.GameLevel-1;
				batch.Begin();
				for (int i=0; i<foregroundOfs[level].Length; i++)
				{
					int index=foregroundIdx[level][i];
					Vector2 foregroundPos=new Vector2(scrollOffset.X+foregroundOfs[level][i],Game.ScrHeight-foreground[index].Height);
					// Props entirely to the left or right of the screen are skipped.
					if (foregroundPos.X>Game.ScrWidth || foregroundPos.X+foreground[index].Width<0)
						continue;
					batch.Draw(foreground[index],foregroundPos,null,Color.White,0,Vector2.Zero,1.0f,foregroundFlip[level][i],0.8f);
				}
        batch.End();
      }

      // fx layer
      float[] threshold={0.3f,1.0f,0.4f,0.1f};
      if (threshold[Game.GameLevel-1]<1.0f)
				DrawBloomEffect(threshold[Game.GameLevel-1],6);

			// fade to black
			if (levelEnded && !levelBossKilled)
			{
			  // The fade grows by one alpha step per Draw call, reaching full black after 255
			  // frames. At that point every ship is paused, and Update stops scrolling and
			  // spawning.
			  Texture2D white=Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath+"textures\\white");
			  batch.Begin();
			  Vector4 col=Color.Black.ToVector4();
			  col.W=levelEndFade/255.0f;
			  if (levelEndFade<255)
			  {
			    if (++levelEndFade==255)
			    {
			      foreach (Ship ship in shipList)
			        ship.Paused=true;
			    }
			  }
			  batch.Draw(white,new Rectangle(0,0,Game.ScrWidth,Game.ScrHeight),new Color(col));
			  batch.End();
      }

      // hud layer
      batch.Begin();
			if (getReady)
			{
			  Texture2D texture=Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath+"textures\\getready");
			  batch.Draw(texture,new Vector2(640-texture.Width/2,310),Color.White);

        texture=Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath+"textures\\pressfire");
        // miscBlend goes from 0 to 2 and is folded into a 0-to-1-to-0 pulse. At 0.04 per frame,
        // one pulse takes 50 frames.
        Vector4 blendCol=new Vector4(miscBlend>1.0f? 2.0f-miscBlend : miscBlend);
        batch.Draw(texture,new Vector2(640-texture.Width/2,380),new Color(blendCol));
        miscBlend+=0.04f; if (miscBlend>2.0f) miscBlend=0.0f; // Note: poor man's blend

        texture=Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath+"textures\\level"+Game.GameLevel);
        batch.Draw(texture,new Vector2(640-texture.Width/2,240),Color.White);
      }
      else if (paused)
      {
        Texture2D texture=Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath+"textures\\paused");
        batch.Draw(texture,new Vector2(640-texture.Width/2,260),Color.White);

        Vector4 blendCol=new Vector4(miscBlend>1.0f? 2.0f-miscBlend : miscBlend);

        int yOfs=340;
        string[] string_id={"resume","exittitle","exitgame"};
        for (int i=0; i<3; i++)
        {
          texture=Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath+"textures\\"+string_id[i]);
          Color col=Color.White;
          // Only the highlighted menu entry pulses. The others stay white.
          if (pauseMenuOption==i) col=new Color(blendCol);
          batch.Draw(texture,new Vector2(640-texture.Width/2,yOfs),col);
          yOfs+=35;
        }
        miscBlend+=0.04f; if (miscBlend>2.0f) miscBlend=0.0f; // Note: poor man's blend
			}
			else if (levelEnded)
			{
			  if (!levelBossKilled)
			  {
          Texture2D texture=Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath+"textures\\gameover");
          batch.Draw(texture,new Vector2(640-texture.Width/2,280),Color.White);
        }
			  else
			  {
          Texture2D texture=Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath+"textures\\complete");
          batch.Draw(texture,new Vector2(640-texture.Width/2,280),Color.White);
        
          // count up level bonus
          if (levelBossBonus>0)
          {
            foreach (Player player in Game.Players)
              player.Score+=50;
            levelBossBonus-=50;
            Sound.PlayCue(Sounds.Score);
          }
        }
			}

      // hud
      int playerIdx=0;
      Color[] playerColors={ Color.Lime, Color.Red };
      foreach (Player player in Game.Players)
      {
        playerIdx=(int)player.Index;
        // Player one's HUD starts at x=100 and player two's at x=740.
        int xOfs=playerIdx*640+100;

        // pilot
        int pilotTexWidth=pilots.Width/6;
        Rectangle pilotRect=new Rectangle(player.Pilot*pilotTexWidth,0,pilotTexWidth,pilots.Height);
        batch.Draw(pilots,new Vector2(xOfs,10),pilotRect,Color.White,0,Vector2.Zero,0.45f,SpriteEffects.None,0.1f);

        // thrust meter
        Texture2D texture=Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath+"textures\\thrustmeter");
        batch.Draw(texture,new Vector2(xOfs+110,60),Color.White);

        texture=Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath+"textures\\white");
        Vector4 col=playerColors[playerIdx].ToVector4(); col.W=0.5f;
        // The white texture is stretched by Thrust/20 to make the thrust bar, tinted with the
        // player's colour at half alpha.
        batch.Draw(texture,new Vector2(xOfs+100,60),null,new Color(col),0,Vector2.Zero,new Vector2(player.Thrust/20.0f,0.5f),SpriteEffects.None,0.1f);

        // lives
        for (int j=0; j<player.Lives; j++)
          batch.Draw(life,new Vector2(xOfs+100+j*32,18),playerColors[playerIdx]);

        // weapon
        if (player.Weapon>Player.WeaponType.Default)
        {
          int weaponTexHeight=weapons.Height/5; // five weapons are listed in weapons.tga
          // Weapon values from 1 upward select rows 0 upward of the weapons strip.
          Rectangle weaponRect=new Rectangle(0,((int)player.Weapon-1)*weaponTexHeight,weapons.Width,weaponTexHeight);
          batch.Draw(weapons,new Vector2(xOfs+375-weapons.Width/2,60),weaponRect,Color.White);
        }

        // ammo
        if (player.Weapon>Player.WeaponType.Max)
        {
          Color[] colors=
          {
            new Color(0,200,60),
            new Color(0,90,200),
            new Color(255,128,0),
            new Color(180,0,200)
          };
          texture=Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath+"textures\\white");
          // Ammo weapons are those above Max, and the first of them uses colors[0]. The bar width
          // scales with Ammo/64.
          Vector4 colvec=colors[player.Weapon-Player.WeaponType.Max-1].ToVector4(); colvec.W=0.5f;
          batch.Draw(texture,new Vector2(xOfs+285,60),null,new Color(colvec),0,Vector2.Zero,new Vector2(player.Ammo/64.0f,0.5f),SpriteEffects.None,0.1f);
        }
      }
      // After the loop playerIdx holds the last player's index. A 0 means player one is alone, so
      // the "press to join" prompt is shown on player two's side.
      if (Game.GameLevel==1 && playerIdx==0 && !levelEnded)
      {
        Texture2D join=Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath+"textures\\p2join");
        const int xOfs=740;
        Vector4 col=Color.White.ToVector4();
        // Alpha cycles from 0.4 up to 1 and back to 0.4 as playerjoinBlend runs from 0.4 to 1.6.
        col.W=(playerjoinBlend>1.0f? 2.0f-playerjoinBlend : playerjoinBlend);
        batch.Draw(join,new Vector2(xOfs+110,30),new Color(col));
        playerjoinBlend+=0.01f;
        if (playerjoinBlend>1.6f)
          playerjoinBlend=0.4f;
      }

			batch.End();
      Font.Begin();
      foreach (Player player in Game.Players)
      {
        playerIdx=(int)player.Index;
        int xOfs=playerIdx*640+100;

        // Scores use the font renderer after the sprite batch ends, formatted to six digits.
        Font.Draw(FontStyle.Score,xOfs+310,15,player.Score,"000000");
      }
      Font.End();
		}
    /// <summary>
    /// Takes the frame already drawn into the current render target, which must be a RenderTarget2D
    /// for the cast, and copies it into postRT. It then draws postRT back through the SimpleBlur
    /// shader with the given threshold. The blur offset is turned into texture-coordinate steps, so
    /// 6 pixels becomes 6/ScrWidth, with half that for the second pair.
    /// </summary>
    private void DrawBloomEffect(float threshold, float blurOffset)
    {
      RenderTarget2D renderTarget=(RenderTarget2D)Game.Device.GetRenderTargets()[0].RenderTarget;

      // apply bloom filter
      Game.Device.SetRenderTarget(postRT);
      batch.Begin(SpriteSortMode.Immediate,BlendState.Opaque);
      batch.Draw(renderTarget,Vector2.Zero,Color.White);
      batch.End();

      // blur bloom filter and combine with original screen
      Game.Device.SetRenderTarget(renderTarget);
      blurEffect.Parameters["ScrWidthRatio"].SetValue(blurOffset/Game.ScrWidth);
      blurEffect.Parameters["ScrHeightRatio"].SetValue(blurOffset/Game.ScrHeight);
      blurEffect.Parameters["ScrWidthRatio2"].SetValue(blurOffset/2/Game.ScrWidth);
      blurEffect.Parameters["ScrHeightRatio2"].SetValue(blurOffset/2/Game.ScrHeight);
      blurEffect.Parameters["Threshold"].SetValue(threshold);
      blurEffect.CurrentTechnique=blurEffect.Techniques["SimpleBlur"];
      batch.Begin(SpriteSortMode.Immediate,BlendState.Opaque,null,null,null,blurEffect);
      batch.Draw(postRT,Vector2.Zero,Color.White);
      batch.End();
    }
	}
}
