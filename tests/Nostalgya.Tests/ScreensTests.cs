/*
 * Checks the screens around the levels, the sound cues and the keyboard-to-pad mapping. Each
 * screen is built, updated with Frames or Press, and the state it returns is compared. In the
 * mapping, Z, X, C, Up and Down are pad one's A, B, X and d-pad keys, Enter and Escape are Start
 * and Back, and F, G, D and Tab belong to pad two. Game.Pads is shared with the other test
 * classes, so a test that changes it sets it back.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;
using static Nostalgya.Tests.GameThread;

namespace Nostalgya.Tests
{
    [Collection("game")]
    public class ScreensTests
    {
        readonly GameThread game;

        public ScreensTests(GameThread game)
        {
            this.game = game;
        }

        [Fact]
        public void LogoLeadsToTheIntroWhichStartSkips()
        {
            game.Run(() =>
            {
                Logo logo = new Logo();
                // The logo asks for nothing in its first 60 frames and for the intro by frame 200.
                Assert.Equal(GameState.Id.None, Frames(logo, 60));
                Assert.Equal(GameState.Id.Intro, Frames(logo, 140));

                Intro intro = new Intro();
                Assert.Equal(GameState.Id.None, Frames(intro, 30));
                // Start skips the intro straight to the title.
                Assert.Equal(GameState.Id.Title, Press(intro, Keys.Enter));
            });
        }

        [Fact]
        public void TitleShowsPadInfoStartsWithThePadThatPressedStartAndBackQuits()
        {
            game.Run(() =>
            {
                Title title = new Title();
                Press(title, Keys.Enter); // speeds up the title's blend
                Frames(title, 80);

                Press(title, Keys.C); // X shows the pad info, where Start does nothing
                Assert.Equal(GameState.Id.None, Press(title, Keys.Enter));
                Press(title, Keys.X); // B hides it
                // Tab is pad two's Start. Starting with it makes pad Two the first player's pad,
                // and the next line restores One because later tests read Game.Pads.
                Assert.Equal(GameState.Id.SelectOne, Press(title, Keys.Tab));
                Assert.Equal(PlayerIndex.Two, Game.Pads[0]);
                Game.Pads[0] = PlayerIndex.One;

                // Back on a new title screen quits the game.
                Assert.Equal(GameState.Id.Exit, Press(new Title(), Keys.Escape));
            });
        }

        [Fact]
        public void TitleGivesWayToTheHiscoresAndBack()
        {
            game.Run(() =>
            {
                Title title = new Title();
                // An idle title hands over to the hiscores between 29 s and 30.5 s, frames 1740 to
                // 1830.
                Assert.Equal(GameState.Id.None, Frames(title, 29 * 60));
                Assert.Equal(GameState.Id.Hiscores, Frames(title, 90));

                Hiscores hiscores = new Hiscores();
                Assert.Equal(GameState.Id.None, Frames(hiscores, 60));
                // Start on the hiscores goes back to the title.
                Assert.Equal(GameState.Id.Title, Press(hiscores, Keys.Enter));
            });
        }

        [Fact]
        public void PilotSelectMovesReadiesJoinsAndStartsTheLevel()
        {
            game.Run(() =>
            {
                Game.Pads = new PlayerIndex[] { PlayerIndex.One, PlayerIndex.Two };
                new Title(); // the title's music plays until the level starts
                Game.Instance.ChangeState(GameState.Id.SelectOne);
                Select select = new Select();
                // A separate Select takes the Escape, so the select screen under test keeps its
                // state.
                Assert.Equal(GameState.Id.Title, Press(new Select(), Keys.Escape));

                Press(select, Keys.Right);
                Frames(select, 12);
                Press(select, Keys.Tab); // the second player joins
                Assert.Equal(2, Game.Players.Length);
                Press(select, Keys.Z);

                Press(select, Keys.D);
                Frames(select, 12);
                Press(select, Keys.F); // the first player's pilot is taken
                Press(select, Keys.D);
                Frames(select, 12);
                Press(select, Keys.X); // the first player changes his mind
                // While player one is no longer ready, pad two's A does not start the level.
                Assert.Equal(GameState.Id.None, Press(select, Keys.F));
                Press(select, Keys.Down);
                Frames(select, 12);
                Press(select, Keys.Z);
                // With both players ready, StartingLevel comes on the very next frame.
                Assert.Equal(GameState.Id.StartingLevel, Frames(select, 1));

                // Player one ends on pilot 4 and player two on pilot 2.
                Assert.Equal(4, Game.Players[0].Pilot);
                Assert.Equal(2, Game.Players[1].Pilot);
            });
        }

        [Fact]
        public void EndingPlaysThenShowsTheHiscores()
        {
            game.Run(() =>
            {
                Ending ending = new Ending();
                // The ending starts the "ending" music cue. Leaving for the hiscores stops it and
                // clears musicCue.
                Assert.Equal("ending", GameState.musicCue.Name);
                Assert.Equal(GameState.Id.None, Frames(ending, 60));
                Assert.Equal(GameState.Id.Hiscores, Press(ending, Keys.Enter));
                Assert.Null(GameState.musicCue);
            });
        }

        [Fact]
        public void EveryCuePlaysPausesAndStops()
        {
            game.Run(() =>
            {
                // For each cue, the first Pause pauses it, a second Pause resumes it, then Stop
                // ends it. PlayCue then plays the same sound without returning it.
                foreach (Sounds s in Enum.GetValues(typeof(Sounds)))
                {
                    Cue cue = Sound.Play(s);
                    Sound.Pause(cue);
                    Assert.True(cue.IsPaused);
                    Sound.Pause(cue);
                    Assert.True(cue.IsPlaying);
                    Sound.Stop(cue);
                    Sound.PlayCue(s);
                }
                Sound.Update();
            });
        }

        [Fact]
        public void PadsReadTheirOwnKeysAsButtonsDPadAndStick()
        {
            game.Run(() =>
            {
                GamePadHelper one = XInputHelper.GamePads[PlayerIndex.One], two = XInputHelper.GamePads[PlayerIndex.Two];
                // An empty keyboard first, so the keys in the next update count as new presses.
                XInputHelper.Update(new KeyboardState());
                // One keyboard state drives both pads. Z and Up belong to pad one, and G is pad
                // two's B.
                XInputHelper.Update(new KeyboardState(Keys.Z, Keys.Up, Keys.G));
                Assert.True(one.APressed && one.ADown && one.UpPressed && !one.BDown);
                // Up holds the left stick fully up, at Y = 1.
                Assert.Equal(1, one.ThumbStickLeftY);
                Assert.True(two.BPressed && !two.ADown);
                Assert.True(one.State.IsConnected && two.State.IsConnected);

                // The same keys a second time stay down, but none of them counts as pressed any
                // more.
                XInputHelper.Update(new KeyboardState(Keys.Z, Keys.Up, Keys.G));
                Assert.True(one.ADown && !one.APressed && !one.UpPressed && !two.BPressed);
                // With no Start key down, StartPressed answers false.
                Assert.False(XInputHelper.StartPressed());

                PlayerIndex index = PlayerIndex.One;
                XInputHelper.Update(new KeyboardState(Keys.Tab));
                // Tab is pad two's Start, so the ref argument comes back as Two.
                Assert.True(XInputHelper.StartPressed(ref index));
                Assert.Equal(PlayerIndex.Two, index);
            });
        }
    }
}
