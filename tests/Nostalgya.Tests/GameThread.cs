using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Nostalgya.Tests
{
    /// <summary>
    /// Starts the game once, on a thread of its own (MonoGame's graphics answer only the thread that made them),
    /// and runs each test's body there.
    /// </summary>
    public sealed class GameThread : IDisposable
    {
        /// <summary>
        /// One consumer thread takes the actions in order, so test bodies never overlap on the game
        /// thread.
        /// </summary>
        readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        Game game;

        public GameThread()
        {
            // Background, so a stuck queue cannot keep the test process alive. The loop ends once
            // Dispose completes adding.
            new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true }.Start();
            // The game is built and one frame runs before any test body, on the same thread they
            // use.
            Run(() => { game = new Game(); game.RunOneFrame(); });
        }

        public void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                // The error is caught before Set, so Wait always returns even when the body
                // throws.
                work.Add(() => { try { body(); } catch (Exception e) { error = e; } done.Set(); });
                done.Wait();
            }
            // Rethrown on the caller's thread with the body's original stack trace, so xUnit
            // reports the real failure.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public void Dispose()
        {
            work.CompleteAdding();
        }

        /// <summary>Updates a screen for some frames of 1/60 s with the keys held, and returns what it last said.</summary>
        public static GameState.Id Frames(GameState state, int frames, params Keys[] keys)
        {
            // With zero frames nothing updates and None is returned.
            GameState.Id next = GameState.Id.None;
            for (int i = 0; i < frames; i++)
            {
                XInputHelper.Update(new KeyboardState(keys));
                // The clock moves before Update, so the first frame already sees 1/60 s of game
                // time.
                clock += TimeSpan.FromSeconds(1 / 60.0);
                next = state.Update(clock, TimeSpan.FromSeconds(1 / 60.0));
            }
            return next;
        }

        /// <summary>A frame with no key down, then one with the keys pressed.</summary>
        public static GameState.Id Press(GameState state, params Keys[] keys)
        {
            Frames(state, 1);
            return Frames(state, 1, keys);
        }

        /// <summary>
        /// Shared by all tests and never reset, so game time only grows across the run.
        /// </summary>
        public static TimeSpan clock = TimeSpan.Zero;
    }

    [CollectionDefinition("game")]
    public class GameCollection : ICollectionFixture<GameThread>
    {
    }
}
