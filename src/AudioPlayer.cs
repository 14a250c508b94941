using UnityEngine;

namespace A
{
	/// <summary>
	/// One sound or music resource played through an engine AudioSource: H/I the pitch (the
	/// tempo), A looping, B play (or go on after a pause), C pause, D stop, E mute, F playing,
	/// G paused.
	/// </summary>
	public sealed class AudioPlayer : HH, JH
	{
		private AudioSource source;

		private bool paused;

		public AudioPlayer(string name)
		{
			this.source = new GameObject(name).AddComponent<AudioSource>();
			this.source.clip = new AudioClip();
			this.source.clip.name = name;
		}

		public float H()
		{
			return this.source.pitch;
		}

		public void I(float value)
		{
			this.source.pitch = value;
		}

		public void A(bool value)
		{
			this.source.loop = value;
		}

		public void B()
		{
			if (this.paused)
			{
				this.source.UnPause();
			}
			else
			{
				this.source.Play();
			}
			this.paused = false;
		}

		public void C()
		{
			this.source.Pause();
			this.paused = true;
		}

		public void D()
		{
			this.source.Stop();
			this.paused = false;
		}

		public void E(bool value)
		{
			this.source.mute = value;
		}

		public bool F()
		{
			return this.source.isPlaying;
		}

		public bool G()
		{
			return this.paused;
		}
	}
}
