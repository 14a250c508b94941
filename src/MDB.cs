/*
 * Seven parameterless void methods, CG through IG, plus JG, which returns an integer.
 */
namespace A
{
	public interface MDB
	{
		void CG();
		void DG();
		void EG();
		void FG();
		void GG();
		void HG();
		void IG();
		int JG();
	}
}
