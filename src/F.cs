namespace A {
	/// <summary>
	/// Двумерный вектор (точка, размер или смещение на плоскости).
	/// </summary>
	public struct F {
		/// <summary>
		/// Координата по оси x.
		/// </summary>
		[ConvertableClass]
		public float at;

		/// <summary>
		/// Координата по оси y.
		/// </summary>
		[ConvertableClass]
		public float au;

		public F() {
		}

		public F(float x, float y) {
			at = x;
			au = y;
		}

		/// <summary>
		/// Возвращает нулевой вектор.
		/// </summary>
		public static F A() {
			return new F(0f, 0f);
		}

		/// <summary>
		/// Умножает число на вектор.
		/// </summary>
		public static F I(float factor, F value) {
			return new F(value.at*factor, value.au*factor);
		}

		/// <summary>
		/// Делит вектор на число.
		/// </summary>
		public static F J(F value, float divisor) {
			return new F(value.at/divisor, value.au/divisor);
		}

		/// <summary>
		/// Сумма векторов.
		/// </summary>
		public static F L(F first, F second) {
			return new F(first.at + second.at, first.au + second.au);
		}

		/// <summary>
		/// Разность векторов.
		/// </summary>
		public static F M(F first, F second) {
			return new F(first.at - second.at, first.au - second.au);
		}

		/// <summary>
		/// Покомпонентное деление.
		/// </summary>
		public static F O(F first, F second) {
			return new F(first.at/second.at, first.au/second.au);
		}
	}
}
