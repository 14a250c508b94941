using System;
namespace A
{
	/// <summary>
	/// The loader behind the folder loader: sounds, music and prefab instances, which the engine
	/// provides. Binary and data files are read by the folder loader, never here.
	/// </summary>
	public sealed class ResourceFileLoader : DG
	{
		public QH R(string name, EG source)
		{
			throw new NotSupportedException(name);
		}
		public QH S(string name, SF source)
		{
			throw new NotSupportedException(name);
		}
		public QH T(string name, HH source)
		{
			return new ResourceLoadCommand(name);
		}
		public QH U(string name, JH source)
		{
			return new ResourceLoadCommand(name);
		}
		public PF V(string name)
		{
			return new UnityPrefab(name);
		}
	}
}
