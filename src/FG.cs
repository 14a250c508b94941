/*
 * Path reference whose equality and hash depend only on the string kf, so FG instances with equal
 * paths act as the same dictionary key.
 */
namespace A
{
	public sealed class FG : LG
	{
		internal readonly string kf;
		public FG(string path)
		{
			kf = path;
		}
		public bool A(FG other)
		{
			// other is dereferenced without a check, so callers must pass non-null. Equals does
			// that check first.
			return object.Equals(other.kf, kf);
		}
		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(null, obj))
			{
				return false;
			}
			if (obj.GetType() != typeof(FG))
			{
				return false;
			}
			return A((FG) obj);
		}
		public override int GetHashCode()
		{
			return kf.GetHashCode();
		}
		public override string ToString()
		{
			return kf;
		}
	}
}
