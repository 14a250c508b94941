/*
 * Combines NH with OH over PDB; it returns XO.WO, GG, HGB, MG, BG, a float and a boolean, TG takes
 * a QDB state, and the rest are parameterless.
 */
namespace A
{
	public interface RDB : NH, OH<PDB>
	{
		XO.WO KG();
		GG FC();
		HGB LG();
		MG MG();
		BG pageResourceLoader
		{
			get;
		}
		float NG();
		bool OG();
		void PG();
		void TG(QDB state);
		void UG();
		void VG();
		void WG();
		void ZG();
		void AH();
		void QG();
		void RG();
		void SG();
		void XG();
		void YG();
	}
}
