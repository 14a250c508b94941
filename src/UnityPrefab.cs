namespace A
{
	/// <summary>
	/// An instance of a prefab: the engine shows it itself, so this only keeps what is set on it
	/// (transform, material, visibility, quad flag, speed offset, swapped texture).
	/// </summary>
	public sealed class UnityPrefab : PF
	{
		private string name;
		private OF transform = OF.A();
		private SF material;
		private bool visible = true;
		private bool quad = true;
		private float speedOffset;
		private string textureName;
		public UnityPrefab(string name)
		{
			this.name = name;
		}
		public OF HB()
		{
			return transform;
		}
		public void IB(OF value)
		{
			transform = value;
		}
		public SF JB()
		{
			return material;
		}
		public void KB(SF value)
		{
			material = value;
		}
		public bool LB()
		{
			return visible;
		}
		public void MB(bool value)
		{
			visible = value;
		}
		public bool NB()
		{
			return quad;
		}
		public void OB(bool value)
		{
			quad = value;
		}
		/// <summary>
		/// Releases the instance: it is hidden and lets go of its material.
		/// </summary>
		public void PB()
		{
			visible = false;
			material = null;
		}
		public void QB(float value)
		{
			speedOffset = value;
		}
		/// <summary>
		/// Swaps the textures: the placeholder in the prefab's name is replaced by the variant, in
		/// the given texture folder.
		/// </summary>
		public void RB(string placeholder, string variant, string folder)
		{
			textureName = folder + name.Substring(name.LastIndexOf('/') + 1).Replace(placeholder, variant);
		}
	}
}
