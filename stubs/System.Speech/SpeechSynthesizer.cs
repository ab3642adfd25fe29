// Stand-in for System.Speech (Windows' SAPI text-to-speech, not in Mono): the SpeechSynthesizer
// members the program calls, handing on to espeak-ng (Debian): its voices are the installed
// voices (by language, e.g. "cmn"), Rate (-10..10) and Volume (0..100) become espeak-ng's speed
// and amplitude; Speak has espeak-ng render the text to a wav and plays it on the default audio
// device (System.Media.SoundPlayer), returning when it has been spoken.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Text.RegularExpressions;

namespace System.Speech.Synthesis
{
    public class VoiceInfo
    {
        internal VoiceInfo(string name) { Name = name; }
        public string Name { get; private set; }
    }

    public class InstalledVoice
    {
        internal InstalledVoice(string name) { VoiceInfo = new VoiceInfo(name); }
        public VoiceInfo VoiceInfo { get; private set; }
    }

    public sealed class SpeechSynthesizer : IDisposable
    {
        private string voice = "cmn";
        private int rate;
        private int volume = 100;

        public int Rate
        {
            get { return rate; }
            set { rate = Math.Max(-10, Math.Min(10, value)); }
        }

        public int Volume
        {
            get { return volume; }
            set { volume = Math.Max(0, Math.Min(100, value)); }
        }

        private static string Run(string args)
        {
            ProcessStartInfo info = new ProcessStartInfo("espeak-ng", args) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        //espeak-ng --voices 的语言名
        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            List<InstalledVoice> voices = new List<InstalledVoice>();
            foreach (string line in Run("--voices").Split('\n'))
            {
                string[] cols = Regex.Split(line.Trim(), @"\s+");
                if (cols.Length >= 4 && cols[0] != "Pty")
                    voices.Add(new InstalledVoice(cols[1]));
            }
            return voices.AsReadOnly();
        }

        public void SelectVoice(string name)
        {
            voice = name;
        }

        public void Speak(string textToSpeak)
        {
            int speed = 175 + rate * 15;
            string wav = Path.Combine(Path.GetTempPath(), "speech-" + Guid.NewGuid().ToString("N") + ".wav");
            try
            {
                Run(string.Format("-v \"{0}\" -s {1} -a {2} -w \"{3}\" \"{4}\"", voice, speed, volume, wav, textToSpeak.Replace("\"", "")));
                using (SoundPlayer player = new SoundPlayer(wav))
                    player.PlaySync();
            }
            finally
            {
                File.Delete(wav);
            }
        }

        public void Dispose()
        {
        }
    }
}
