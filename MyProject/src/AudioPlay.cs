/*
 * Plays audio through the Windows MCI command-string interface in winmm.dll. AudioModel carries
 * the file path, the device alias and an optional device type, and each AudioPlay method sends one
 * MCI command addressed by that alias. Open must succeed first so the alias exists; Play, Stop,
 * Closed and PlayState then refer to it, and Dispose sends close. FormVideo also sends raw
 * commands through the static Send.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace MyProject
{
    public enum PlayState
    {
        Closed,
        Stopped,
        Running
    }

    public class AudioModel
    {
        public string Path;
        public string Alias;
        /// <summary>
        /// MCI 设备类型，为 null 时由文件扩展名决定
        /// </summary>
        public string Type;

        public AudioModel(string path, string alias, string type)
        {
            Path = path;
            Alias = alias;
            Type = type;
        }
    }

    /// <summary>
    /// 通过 winmm 的 MCI 命令字符串播放音频
    /// </summary>
    public class AudioPlay : IDisposable
    {
        [DllImport("winmm.dll")]
        private static extern int mciSendString(string command, StringBuilder returnString, int returnLength, IntPtr hwndCallback);

        /// <summary>
        /// Sends a command with no reply buffer. mciSendString returns 0 on success and an MCI
        /// error code otherwise, and that code is passed back unchanged.
        /// </summary>
        internal static int Send(string command)
        {
            return mciSendString(command, null, 0, IntPtr.Zero);
        }

        private readonly AudioModel model;

        public AudioPlay(AudioModel model)
        {
            this.model = model;
        }

        public int Open()
        {
            // Example: path C:\a.mp3, Type null and alias bgm give open "C:\a.mp3" alias bgm. The
            // quotes let the path contain spaces.
            return Send("open \"" + model.Path + "\"" + (model.Type == null ? "" : " type " + model.Type) + " alias " + model.Alias);
        }

        public int Play()
        {
            // Without wait, MCI play returns at once and the sound plays in the background.
            return Send("play " + model.Alias);
        }

        public int Stop()
        {
            return Send("stop " + model.Alias);
        }

        public int Closed()
        {
            return Send("close " + model.Alias);
        }

        public void Dispose()
        {
            Closed();
        }

        /// <summary>
        /// 向 MCI 查询当前状态，未打开时为 Closed
        /// </summary>
        public PlayState PlayState
        {
            get
            {
                StringBuilder mode = new StringBuilder(32);
                // Any mode other than playing, such as paused or stopped, is reported as Stopped.
                if (mciSendString("status " + model.Alias + " mode", mode, mode.Capacity, IntPtr.Zero) != 0)
                {
                    return PlayState.Closed;
                }
                return mode.ToString() == "playing" ? PlayState.Running : PlayState.Stopped;
            }
        }
    }
}
