using UnityEngine;
namespace A
{
	/// <summary>
	/// UnityEngine is imported, though members use only floats and types.
	/// </summary>
	public interface YX
	{
		float C();
		float H();
		float G();
		void A(ZX source, float value);
		void B(float first, float second);
		float D(BI target, float value);
		float E(float value);
		float F(float first, float second);
		void I(float value);
	}
}
