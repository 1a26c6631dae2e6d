/*
 * Checks SetCap's Caps Lock switching and key sending by reading the 256-byte keyboard state after
 * each call.
 */
using Xunit;

namespace MyProject.Tests
{
    /// <summary>SetCap on the user32 stand-in, which keeps the keyboard state as Windows does.</summary>
    public class SetCapTests
    {
        /// <summary>
        /// Returns the state byte of one virtual key; these tests read its low bit as the toggle.
        /// </summary>
        static byte Key(int vk)
        {
            byte[] keys = new byte[256];
            SetCap.GetKeyboardState(keys);
            return keys[vk];
        }

        [Fact]
        public void CapsLockTurnsOnStaysOnAndTurnsOff()
        {
            SetCap.SetCapsLock(false);
            Assert.False(SetCap.CapsLockStatus);
            SetCap.SetCapsLock(true);
            Assert.True(SetCap.CapsLockStatus);
            SetCap.SetCapsLock(true);
            Assert.True(SetCap.CapsLockStatus);
            // Setting Caps Lock on twice leaves its toggle at 1, not flipped back.
            Assert.Equal(1, Key(0x14));
            SetCap.SetCapsLock(false);
            Assert.False(SetCap.CapsLockStatus);
        }

        [Fact]
        public void KeyBoardDoPressesAndReleasesEachKey()
        {
            // Values before the call, so the check holds whatever state earlier tests left.
            byte shift = Key(0x10), a = Key(0x41);
            SetCap.KeyBoardDo(new[] { 0x10, 0x41 });
            Assert.Equal(shift ^ 1, Key(0x10));
            Assert.Equal(a ^ 1, Key(0x41));
            // The single-int call with 0x141 must flip the A key's toggle back to its first value.
            SetCap.KeyBoardDo(0x141);
            Assert.Equal(a, Key(0x41));
        }
    }
}
