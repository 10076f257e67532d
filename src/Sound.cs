using System.Linq;
using Microsoft.Xna.Framework.Audio;

namespace Nostalgya
{
    public static class Sound
    {
        private static AudioEngine engine;
        private static WaveBank wavebank;
        private static SoundBank soundbank;
        /// <summary>
        /// Indexed by the integer value of Sounds, so this order must match that enum's member
        /// order.
        /// </summary>
        static private string[] cueNames = { "menusel", "menuback", "menubad", "fire", "max", "photon", "plasma", "magma", "pulverizer", "enemyfire", "enemylaser", "enemybeam", "launchmissile", "thrust", "explosion", "damage", "bonus", "score", "intro", "title", "ingame", "hiscore", "ingame2", "select", "ending" };

        /// <summary>
        /// Play a sound directly as opposed to playing a cue
        /// </summary>
        /// <param name="sound">Sound to play</param>
        /// <returns>Cue to stop</returns>
        public static Cue Play(Sounds sound)
        {
            // GetCue gives a cue handle that the caller keeps, so it can later stop or pause
            // looping sounds such as music.
            Cue snd = soundbank.GetCue(cueNames[(int)sound]);
            snd.Play();
            return snd;
        }

        /// <summary>
        /// Play cue
        /// </summary>
        /// <param name="sound">Sound index</param>
        public static void PlayCue(Sounds sound)
        {
            // Fire and forget: no handle is returned, so the sound cannot be stopped once started.
            soundbank.PlayCue(cueNames[(int)sound]);
        }

        /// <summary>
        /// Call every frame so the XACT engine keeps cues advancing.
        /// </summary>
        public static void Update()
        {
            engine.Update();
        }

        /// <summary>
        /// Stop a sound from playing/turn off a looping sound
        /// </summary>
        /// <param name="cue">Cue object from sound playing</param>
        public static void Stop(Cue cue)
        {
            cue.Stop(AudioStopOptions.Immediate);
        }

        /// <summary>
        /// Pause a sound or resume it if paused
        /// </summary>
        /// <param name="cue">Cue object from sound playing</param>
        public static void Pause(Cue cue)
        {
            if (cue.IsPaused)
            {
                cue.Resume();
            }
            else
            {
                cue.Pause();
            }
        }

        /// <summary>
        /// Must run before any Play or PlayCue call, or the banks are still null.
        /// </summary>
        public static void Initialize()
        {
            engine = new AudioEngine(Game.Settings.MediaPath + @"audio\Nostalgya.xgs");
            wavebank = new WaveBank(engine, Game.Settings.MediaPath + @"audio\Nostalgya.xwb");
            soundbank = new SoundBank(engine, Game.Settings.MediaPath + @"audio\Nostalgya.xsb");
        }

        /// <summary>
        /// Banks are disposed before the engine they were created from.
        /// </summary>
        public static void Shutdown()
        {
            soundbank.Dispose();
            wavebank.Dispose();
            engine.Dispose();
        }
    }
}
