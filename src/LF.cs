/*
 * A and B, C and D, E and F, and G and H pair float results with float inputs; J and K do the same
 * for B; N takes x, y, width and height.
 */
namespace A
{
	public interface LF
	{
		float A();
		void B(float value);
		float C();
		void D(float value);
		float E();
		void F(float value);
		float G();
		void H(float value);
		G I();
		B J();
		void K(B value);
		SE L();
		void M();
		void N(int x, int y, int width, int height);
	}
}
