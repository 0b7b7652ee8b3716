/*
 * Speaks one prompt through Utils.SpeakDoWork with SPEECH_WAVE_DIR pointing at a fresh temp
 * folder, then checks that exactly one wave file of real length lands there.
 */
using System;
using System.IO;
using System.Text;
using AlvaTor.Speech;
using Xunit;

namespace Payment.Tests
{
    /// <summary>
    /// The till's spoken prompts: with no sound card here, the default audio device is a folder of
    /// wave files.
    /// </summary>
    public class SpeechTests
    {
        [Fact]
        public void APromptIsSpokenToAWaveFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), "speech-test-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("SPEECH_WAVE_DIR", folder);
            try
            {
                Utils.SpeakDoWork("请到三号窗口取票");

                string[] waves = Directory.GetFiles(folder, "*.wav");
                Assert.Single(waves);
                byte[] wave = File.ReadAllBytes(waves[0]);
                // A wave file starts with "RIFF" at byte 0 and "WAVE" at byte 8; the four bytes
                // between hold the chunk size.
                Assert.Equal("RIFF", Encoding.ASCII.GetString(wave, 0, 4));
                Assert.Equal("WAVE", Encoding.ASCII.GetString(wave, 8, 4));
                // More than 8000 bytes rules out a file that holds little beyond its header.
                Assert.True(wave.Length > 8000, "only " + wave.Length + " bytes of speech");
            }
            finally
            {
                // Cleared in finally so the variable does not leak into later tests in the same
                // process.
                Environment.SetEnvironmentVariable("SPEECH_WAVE_DIR", null);
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }
    }
}
