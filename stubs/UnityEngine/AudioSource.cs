// Stand-in for the Unity engine (not Unity): plays a clip silently, keeping only its playing state and settings.
namespace UnityEngine
{
	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public bool mute;
		public float pitch = 1f;
		private bool playing;
		private bool paused;

		public bool isPlaying
		{
			get { return playing && !paused; }
		}

		public void Play()
		{
			playing = true;
			paused = false;
		}

		public void Pause()
		{
			paused = true;
		}

		public void UnPause()
		{
			paused = false;
		}

		public void Stop()
		{
			playing = false;
			paused = false;
		}
	}
}
