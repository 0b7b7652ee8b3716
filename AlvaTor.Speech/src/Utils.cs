/*
 * Speaks text through one shared static SpeechSynthesizer, either on the caller's thread via
 * SpeakDoWork or on a BackgroundWorker thread via BackgroundWorkerSpeak. The first SpeakDoWork
 * call picks the first installed zh-CN voice, sets the volume and the output device, then clears
 * the init flag so later calls skip that setup. If Speak throws, isVoice becomes false and every
 * later speak request is ignored for the rest of the process. Pause, Resume and cancel act on the
 * same shared synthesizer.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Speech.Synthesis;

namespace AlvaTor.Speech
{
    public class Utils
    {
        private static SpeechSynthesizer speak = new SpeechSynthesizer();//创建语音处理对象
        /// <summary>
        /// Cleared after the first SpeakDoWork call, so voice selection and output setup run only
        /// once.
        /// </summary>
        private static bool isIni = true;//初始化，需要读取设备属性设备名称
        /// <summary>
        /// 语音是否执行
        /// </summary>
        private static bool isVoice = true;

        public static void speakPause()
        {
            speak.Pause();
        }

        public static void speakResume()
        {
            speak.Resume();
        }

        public static void speakAsyncCancelAll()
        {
            speak.SpeakAsyncCancelAll();
        }

        /// <summary>
        /// 异步播报语音，该工作线程与UI线程无关
        /// </summary>
        public static void BackgroundWorkerSpeak(string voiceContent)
        {
            //语音是否可用
            if (isVoice)
            {
                using (BackgroundWorker worker = new BackgroundWorker())
                {
                    worker.DoWork += (o, ea) => {
                        SpeakDoWork(voiceContent);
                    };
                    // The work runs on a pool thread, so this method returns without waiting for
                    // the speech to end.
                    worker.RunWorkerAsync();
                }

            }

        }
        /// <summary>
        /// 开始处理语音输出
        /// </summary>
        /// <param name="voiceContent"></param>
        public static void SpeakDoWork(string voiceContent)
        {

            //语音是否可用
            if (isVoice)
            {
                if (isIni)
                {
                    string voiceName = "";
                    ReadOnlyCollection<InstalledVoice> voices = speak.GetInstalledVoices();
                    foreach (InstalledVoice item in voices)
                    {
                        if (item.VoiceInfo.Culture.Name == "zh-CN")
                        {
                            voiceName = item.VoiceInfo.Name;
                            break;
                        }
                    }

                    // Without a zh-CN voice the synthesizer keeps its default voice.
                    if (voiceName != "") speak.SelectVoice(voiceName);
                    speak.Volume = 100;// 音量大小 0－100 
                    //加上这条语句，播放发音的声音既可以播到耳机，也可以播到扬声器。
                    speak.SetOutputToDefaultAudioDevice();
                    isIni = false;
                }
                try
                {
                    speak.Speak(voiceContent);
                }
                catch (Exception)
                {
                    // Nothing here resets this flag, so both speak methods stay silent from now
                    // on.
                    isVoice = false;
                }


            }
        }
    }
}
