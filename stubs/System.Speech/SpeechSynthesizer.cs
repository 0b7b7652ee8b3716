// Stand-in for System.Speech.Synthesis, which Mono does not have: the members AlvaTor.Speech
// calls, speaking through Debian's espeak-ng. With no sound device (no /dev/snd/pcm*p), the default
// audio device is a folder of wave files: $SPEECH_WAVE_DIR, else <temp>/speech, one file per Speak.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace System.Speech.Synthesis
{
    public class VoiceInfo
    {
        internal VoiceInfo(string name, string id, CultureInfo culture)
        {
            Name = name;
            Id = id;
            Culture = culture;
        }

        public string Name { get; private set; }
        /// <summary>The espeak-ng voice identifier.</summary>
        public string Id { get; private set; }
        public CultureInfo Culture { get; private set; }
    }

    public class InstalledVoice
    {
        internal InstalledVoice(VoiceInfo info)
        {
            VoiceInfo = info;
        }

        public VoiceInfo VoiceInfo { get; private set; }
    }

    public sealed class SpeechSynthesizer : IDisposable
    {
        private const int SIGCONT = 18;
        private const int SIGSTOP = 19;

        [DllImport("libc", SetLastError = true)]
        private static extern int kill(int pid, int sig);

        private readonly object sync = new object();
        private VoiceInfo voice;
        private int volume = 100;
        private string waveFolder;
        private Process current;
        private bool paused;
        private int count;

        public int Volume
        {
            get { return volume; }
            set
            {
                if (value < 0 || value > 100) throw new ArgumentOutOfRangeException("value");
                volume = value;
            }
        }

        /// <summary>The voices espeak-ng has, as listed by `espeak-ng --voices`.</summary>
        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            List<InstalledVoice> voices = new List<InstalledVoice>();
            string list;
            try { list = Run("--voices"); }
            catch (Exception) { return voices.AsReadOnly(); }   // espeak-ng not installed: no voices
            foreach (string line in list.Split('\n'))
            {
                // Pty Language Age/Gender VoiceName File Other-Languages
                string[] cols = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (cols.Length < 5 || cols[0] == "Pty") continue;
                voices.Add(new InstalledVoice(new VoiceInfo(cols[3].Replace('_', ' '), cols[1], CultureOf(cols[1]))));
            }
            return voices.AsReadOnly();
        }

        private static CultureInfo CultureOf(string language)
        {
            switch (language)
            {
                case "cmn": return CultureInfo.GetCultureInfo("zh-CN");
                case "yue": return CultureInfo.GetCultureInfo("zh-HK");
            }
            try { return CultureInfo.GetCultureInfo(language); }
            catch (ArgumentException) { return CultureInfo.InvariantCulture; }
        }

        /// <summary>Selects an installed voice by name; an unknown name is an error.</summary>
        public void SelectVoice(string name)
        {
            foreach (InstalledVoice v in GetInstalledVoices())
                if (v.VoiceInfo.Name == name)
                {
                    voice = v.VoiceInfo;
                    return;
                }
            throw new ArgumentException("Cannot set voice. No matching voice is installed or the voice was disabled.", "name");
        }

        /// <summary>The sound card when there is one; else a folder of wave files.</summary>
        public void SetOutputToDefaultAudioDevice()
        {
            bool soundCard = Directory.Exists("/dev/snd") && Directory.GetFiles("/dev/snd", "pcm*p").Length > 0;
            if (soundCard)
            {
                waveFolder = null;
                return;
            }
            waveFolder = Environment.GetEnvironmentVariable("SPEECH_WAVE_DIR");
            if (string.IsNullOrEmpty(waveFolder)) waveFolder = Path.Combine(Path.GetTempPath(), "speech");
            Directory.CreateDirectory(waveFolder);
        }

        /// <summary>Speaks the text and returns when it has been spoken (or cancelled).</summary>
        public void Speak(string textToSpeak)
        {
            List<string> args = new List<string>();
            if (voice != null) args.Add("-v " + voice.Id);
            args.Add("-a " + volume);   // espeak-ng amplitude, 100 is its normal level
            if (waveFolder != null)
                args.Add("-w \"" + Path.Combine(waveFolder, "speech-" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Interlocked.Increment(ref count) + ".wav") + "\"");
            args.Add("-b 1 --stdin");   // the text comes as UTF-8 on standard input
            Process p = Start(string.Join(" ", args.ToArray()));
            lock (sync)
            {
                current = p;
                if (paused) kill(p.Id, SIGSTOP);
            }
            byte[] text = System.Text.Encoding.UTF8.GetBytes(textToSpeak);
            p.StandardInput.BaseStream.Write(text, 0, text.Length);
            p.StandardInput.Close();
            string error = p.StandardError.ReadToEnd();
            p.WaitForExit();
            lock (sync) current = null;
            if (p.ExitCode != 0 && p.ExitCode != 137 && p.ExitCode != -1)
                throw new InvalidOperationException("espeak-ng: " + error.Trim());
        }

        public void Pause()
        {
            lock (sync)
            {
                paused = true;
                if (current != null) kill(current.Id, SIGSTOP);
            }
        }

        public void Resume()
        {
            lock (sync)
            {
                paused = false;
                if (current != null) kill(current.Id, SIGCONT);
            }
        }

        /// <summary>Stops what is being spoken.</summary>
        public void SpeakAsyncCancelAll()
        {
            lock (sync)
            {
                if (current == null) return;
                try
                {
                    kill(current.Id, SIGCONT);
                    current.Kill();
                }
                catch (InvalidOperationException) { }   // already ended
            }
        }

        public void Dispose()
        {
            // This only stops the speech in progress, so the synthesizer can still be used
            // afterwards. System.Speech instead makes later calls on a disposed synthesizer throw
            // ObjectDisposedException.
            SpeakAsyncCancelAll();
        }

        private static Process Start(string arguments)
        {
            ProcessStartInfo psi = new ProcessStartInfo("espeak-ng", arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = System.Text.Encoding.UTF8
            };
            return Process.Start(psi);
        }

        private static string Run(string arguments)
        {
            using (Process p = Start(arguments))
            {
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }
    }
}
