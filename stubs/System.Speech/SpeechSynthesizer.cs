// Stand-in for Microsoft's System.Speech.Synthesis (not part of Mono): only the members VelleTor calls,
// does the work with Debian's espeak-ng (voices from `espeak-ng --voices`, speech with `espeak-ng -w`).
// There is no sound card: speech "played" on the default audio device is synthesised to a temporary wave,
// waited for as long as it lasts, then discarded.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace System.Speech.Synthesis
{
    public class VoiceInfo
    {
        internal VoiceInfo(string name, string language) { Name = name; Language = language; }
        public string Name { get; }
        internal string Language { get; }
    }

    public class InstalledVoice
    {
        internal InstalledVoice(VoiceInfo info) { VoiceInfo = info; }
        public VoiceInfo VoiceInfo { get; }
    }

    public class SpeakCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal SpeakCompletedEventArgs(bool cancelled) : base(null, cancelled, null) { }
    }

    public class SpeechSynthesizer : IDisposable
    {
        class Prompt { public string Text, File; public Stream Stream; public bool Cancelled; }

        readonly object gate = new object();
        readonly Queue<Prompt> queue = new Queue<Prompt>();
        SynchronizationContext context = SynchronizationContext.Current;
        Thread worker;
        Prompt current;
        Process process;
        bool paused, disposed;
        int rate, volume = 100;
        string language, outFile;
        Stream outStream;

        public event EventHandler<SpeakCompletedEventArgs> SpeakCompleted;

        public int Rate
        {
            get { return rate; }
            set { if (value < -10 || value > 10) throw new ArgumentOutOfRangeException(nameof(value)); rate = value; }
        }

        public int Volume
        {
            get { return volume; }
            set { if (value < 0 || value > 100) throw new ArgumentOutOfRangeException(nameof(value)); volume = value; }
        }

        // Lines of `espeak-ng --voices`: Pty Language Age/Gender VoiceName File [Other Languages];
        // the voice name has '_' for spaces.
        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            // Lists espeak-ng's voices rather than the installed SAPI voices the library returns,
            // and starts espeak-ng anew on every call.
            var psi = new ProcessStartInfo("espeak-ng", "--voices") { UseShellExecute = false, RedirectStandardOutput = true };
            var voices = new List<InstalledVoice>();
            using (var p = Process.Start(psi))
            {
                p.StandardOutput.ReadLine();
                string line;
                while ((line = p.StandardOutput.ReadLine()) != null)
                {
                    string[] f = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (f.Length >= 4) voices.Add(new InstalledVoice(new VoiceInfo(f[3].Replace('_', ' '), f[1])));
                }
                p.WaitForExit();
            }
            return voices.AsReadOnly();
        }

        public void SelectVoice(string name)
        {
            // Keeps only the matching voice's language and passes it to espeak-ng as -v, so voices
            // that share a language sound alike here.
            foreach (InstalledVoice v in GetInstalledVoices())
                if (v.VoiceInfo.Name == name) { language = v.VoiceInfo.Language; return; }
            throw new ArgumentException("No installed voice is named \"" + name + "\".", nameof(name));
        }

        public void SetOutputToWaveFile(string path) { outFile = path; outStream = null; }
        public void SetOutputToWaveStream(Stream stream) { outStream = stream; outFile = null; }
        public void SetOutputToDefaultAudioDevice() { outFile = null; outStream = null; }

        public void Speak(string text)
        {
            bool done = Run(NewPrompt(text));
            Raise(!done);
        }

        public void SpeakAsync(string text)
        {
            // Returns nothing, where the library returns the queued Prompt; prompts are spoken in
            // order on one background thread, and SpeakCompleted is posted to the synchronization
            // context caught at construction, or at the first SpeakAsync when there was none.
            lock (gate)
            {
                if (context == null) context = SynchronizationContext.Current;
                queue.Enqueue(NewPrompt(text));
                if (worker == null)
                {
                    worker = new Thread(Work) { IsBackground = true, Name = "espeak-ng prompts" };
                    worker.Start();
                }
                Monitor.PulseAll(gate);
            }
        }

        // Ends the current prompt at once and marks the queued ones cancelled: the worker then raises
        // SpeakCompleted (Cancelled) for each of them in order without speaking them.
        public void SpeakAsyncCancelAll()
        {
            lock (gate)
            {
                if (current != null) current.Cancelled = true;
                foreach (Prompt p in queue) p.Cancelled = true;
                try { if (process != null && !process.HasExited) process.Kill(); } catch (InvalidOperationException) { }
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>
        /// Pause holds only the timed wait that stands for playback on the default device; a prompt
        /// going to a wave file or stream is still synthesised, where the library pauses the
        /// synthesizer itself.
        /// </summary>
        public void Pause() { lock (gate) { paused = true; Monitor.PulseAll(gate); } }
        public void Resume() { lock (gate) { paused = false; Monitor.PulseAll(gate); } }

        public void Dispose()
        {
            SpeakAsyncCancelAll();
            lock (gate) { disposed = true; Monitor.PulseAll(gate); }
        }

        Prompt NewPrompt(string text)
        {
            return new Prompt { Text = text, File = outFile, Stream = outStream };
        }

        void Work()
        {
            while (true)
            {
                Prompt p;
                lock (gate)
                {
                    while (queue.Count == 0 && !disposed) Monitor.Wait(gate);
                    if (disposed) return;
                    p = current = queue.Dequeue();
                }
                bool done = false;
                try { done = !p.Cancelled && Run(p); } catch (Exception) { }
                lock (gate) current = null;
                Raise(!done);
            }
        }

        void Raise(bool cancelled)
        {
            var e = new SpeakCompletedEventArgs(cancelled);
            if (context != null) context.Post(_ => SpeakCompleted?.Invoke(this, e), null);
            else SpeakCompleted?.Invoke(this, e);
        }

        // Speaks one prompt to its output; false when it was cancelled.
        bool Run(Prompt p)
        {
            string textFile = Path.GetTempFileName();
            string wave = p.File ?? Path.GetTempFileName();
            try
            {
                File.WriteAllText(textFile, p.Text ?? "", new UTF8Encoding(false));
                // Rate -10..10 -> 87..350 words per minute (175 at 0); Volume 0..100 -> amplitude 0..100.
                int speed = (int)Math.Round(175 * Math.Pow(2, rate / 10.0));
                string args = string.Format(CultureInfo.InvariantCulture, "{0}-s {1} -a {2} -b 1 -w \"{3}\" -f \"{4}\"",
                    language == null ? "" : "-v " + language + " ", speed, volume, wave, textFile);
                Process proc;
                lock (gate)
                {
                    if (p.Cancelled) return false;
                    proc = Process.Start(new ProcessStartInfo("espeak-ng", args) { UseShellExecute = false });
                    if (p == current) process = proc;
                }
                proc.WaitForExit();
                lock (gate)
                {
                    if (p == current) process = null;
                    proc.Dispose();
                    if (p.Cancelled) return false;
                }
                if (p.Stream != null)
                {
                    byte[] bytes = File.ReadAllBytes(wave);
                    p.Stream.Write(bytes, 0, bytes.Length);
                }
                else if (p.File == null)
                    return Wait(p, WaveDuration(wave));
                return true;
            }
            finally
            {
                File.Delete(textFile);
                if (p.File == null) File.Delete(wave);
            }
        }

        static TimeSpan WaveDuration(string wave)
        {
            using (var r = new BinaryReader(File.OpenRead(wave)))
            {
                r.BaseStream.Seek(28, SeekOrigin.Begin);
                int bytesPerSecond = r.ReadInt32();
                return TimeSpan.FromSeconds((r.BaseStream.Length - 44) / (double)bytesPerSecond);
            }
        }

        // Waits as long as the audio would play; Pause holds the wait, Resume continues it.
        bool Wait(Prompt p, TimeSpan duration)
        {
            var played = new Stopwatch();
            lock (gate)
            {
                while (!p.Cancelled)
                {
                    if (paused) { played.Stop(); Monitor.Wait(gate); continue; }
                    played.Start();
                    TimeSpan left = duration - played.Elapsed;
                    if (left <= TimeSpan.Zero) return true;
                    Monitor.Wait(gate, left);
                }
            }
            return false;
        }
    }
}
