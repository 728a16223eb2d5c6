/*
 * Four static helpers, each building a SoundPlayer for a file path under the startup folder and
 * starting it with Play. Play returns at once and plays in the background, so callers are not
 * blocked.
 */
using System.Media;
using System.Windows.Forms;

namespace landaDex
{
    class SoundEffects
    {

        public static void PlayExpiredSound()
        {
            // A new player is created on each call, and nothing here catches a missing or
            // unreadable file.
            SoundPlayer simpleSound = new SoundPlayer(Application.StartupPath + ResourceStrings.ResolveString(-1234004403));
            simpleSound.Play();
        }
        public static void PlayWelcomeSound()
        {
            SoundPlayer simpleSound = new SoundPlayer(Application.StartupPath + ResourceStrings.ResolveString(-1234004311));
            simpleSound.Play();
        }
        public static void PlayInsufficientBalanceSound()
        {
            SoundPlayer simpleSound = new SoundPlayer(Application.StartupPath + ResourceStrings.ResolveString(-1234004344));
            simpleSound.Play();
        }

        public static void PlayNotFoundSound()
        {
            SoundPlayer simpleSound = new SoundPlayer(Application.StartupPath + ResourceStrings.ResolveString(-1234004246));
            simpleSound.Play();
        }
    }
}
