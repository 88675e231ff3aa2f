namespace Rebirth1.Sys
{
    //--- Sound
    public interface iAudioPlayer
    {
        /// <summary>
        /// Names match AudioSource's Stop, isPlaying, pitch and volume.
        /// </summary>
        void Stop();
        bool isPlaying { get; }
        float pitch { get; set; }
        float volume { get; set; }
        void FadeOut(float span);
    };
}
