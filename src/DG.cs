/*
 * R, S, T and U each take a name plus a differently typed source and return a QH, while V returns
 * a PF for a name.
 */
namespace A
{
	public interface DG
	{
		QH R(string name, EG source);
		QH S(string name, SF source);
		QH T(string name, HH source);
		QH U(string name, JH source);
		PF V(string name);
	}
}
