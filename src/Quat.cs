namespace A {
	/// <summary>
	/// Трансформация объекта в пространстве (поворот и смещение).
	/// </summary>
	public struct QE {
		/// <summary>
		/// Вектор смещения.
		/// </summary>
		public G hh;

		/// <summary>
		/// Вектор поворота.
		/// </summary>
		public G hi;

		/// <summary>
		/// Cos, sin and their squares are cached whenever the angle is set. A default-constructed
		/// struct has them all at 0 until A(float) is called.
		/// </summary>
		private float angle;
		private float cos;
		private float sin;
		private float cosSquared;
		private float sinSquared;

		/// <summary>
		/// value is an angle in radians.
		/// </summary>
		public QE(G position, G direction, float value) {
			hh = position;
			hi = direction;

			angle = value;
			// Precomputing the cos and sin squares lets the cone test in WE compare squared
			// lengths without a square root.
			cos = RE.A(value);
			sin = RE.B(value);
			cosSquared = cos*cos;
			sinSquared = sin*sin;
		}

		/// <summary>
		/// Возвращает радиус трансформации, заданный вручную.
		/// </summary>
		public float A() {
			return angle;
		}

		/// <summary>
		/// Задаёт радиус трансформации.
		/// </summary>
		public void A(float value) {
			angle = value;
			cos = RE.A(value);
			sin = RE.B(value);
			cosSquared = cos*cos;
			sinSquared = sin*sin;
		}

		/// <summary>
		/// Косинус радиуса трансформации.
		/// </summary>
		public float B() {
			return cos;
		}

		/// <summary>
		/// Синус радиуса трансформации.
		/// </summary>
		public float C() {
			return sin;
		}

		/// <summary>
		/// Квадрат косинуса радиуса трансформации.
		/// </summary>
		public float D() {
			return cosSquared;
		}

		/// <summary>
		/// Квадрат синуса радиуса трансформации.
		/// </summary>
		public float E() {
			return sinSquared;
		}
	}

	/// <summary>
	/// Набор математических методов для работы с тригонометрией в 3-мерном простронстве.
	/// </summary>
	public static class RE {
		/// <summary>
		/// Значение числа Пи.
		/// </summary>
		public const float ho = 3.1415927f;

		/// <summary>
		/// Значение числа Пи, делённого пополам.
		/// </summary>
		public const float hp = 1.5707964f;

		/// <summary>
		/// Множитель для перевода градусов в радианы.
		/// </summary>
		public const float hq = 0.017453292f;

		/// <summary>
		/// Множитель для перевода радианов в градусы.
		/// </summary>
		public const float hr = 57.295776f;

		/// <summary>
		/// Возращает значение косинуса заданного угла.
		/// </summary>
		/// <param name="angle">Угол измерения (в радианах).</param>
		public static float A(float angle) {
			return (float)System.Math.Cos(angle);
		}

		/// <summary>
		/// Возращает значение синуса заданного угла.
		/// </summary>
		/// <param name="angle">Угол измерения (в радианах).</param>
		public static float B(float angle) {
			return (float)System.Math.Sin(angle);
		}

		/// <summary>
		/// Возращает значение тангенса заданного угла.
		/// </summary>
		/// <param name="angle">Угол измерения (в радианах).</param>
		public static float C(float angle) {
			return (float)System.Math.Tan(angle);
		}

		/// <summary>
		/// Возращает угол (в радианах), косинус которого равен заданному значению.
		/// </summary>
		public static float D(float value) {
			return (float)System.Math.Acos(value);
		}

		/// <summary>
		/// Возращает угол (в радианах), синус которого равен заданному значению.
		/// </summary>
		public static float E(float value) {
			return (float)System.Math.Asin(value);
		}

		/// <summary>
		/// Возращает угол (в радианах), тангенс которого равен заданному значению.
		/// </summary>
		public static float F(float value) {
			return (float)System.Math.Atan(value);
		}

		/// <summary>
		/// Возращает квадратный корень заданного числа.
		/// </summary>
		public static float G(float value) {
			return (float)System.Math.Sqrt(value);
		}

		/// <summary>
		/// Округляет заданное значение до ближайшего целочисленного.
		/// </summary>
		public static float H(float value) {
			return (float)System.Math.Round(value);
		}

		/// <summary>
		/// Округляет заданное значение в меньшую сторону до ближайшего целочисленного.
		/// </summary>
		public static float I(float value) {
			return (float)System.Math.Floor(value);
		}

		/// <summary>
		/// Округляет заданное значение в большую сторону до ближайшего целочисленного.
		/// </summary>
		public static float J(float value) {
			return (float)System.Math.Ceiling(value);
		}

		/// <summary>
		/// Возращает значение по модулю заданного вещественного числа.
		/// </summary>
		public static float K(float value) {
			return System.Math.Abs(value);
		}

		/// <summary>
		/// Возращает значение по модулю заданного целочисленного числа.
		/// </summary>
		public static int L(int value) {
			return System.Math.Abs(value);
		}

		/// <summary>
		/// Возращает значения наибольшего из двух заданных значений..
		/// </summary>
		public static float A(float first, float second) {
			// With NaN in either argument, the comparison is false and the second argument is
			// returned.
			return first > second ? first : second;
		}

		/// <summary>
		/// Возращает значения наименьшего из двух заданных значений..
		/// </summary>
		public static float B(float first, float second) {
			return first < second ? first : second;
		}

		/// <summary>
		/// Возращает значения наибольшего из двух заданных значений..
		/// </summary>
		public static int A(int first, int second) {
			return first > second ? first : second;
		}

		/// <summary>
		/// Возращает значения наименьшего из двух заданных значений..
		/// </summary>
		public static int B(int first, int second) {
			return first < second ? first : second;
		}

		/// <summary>
		/// Ограничивает заданное значение в границе, установленой двух заданных целочисленных значений.
		/// </summary>
		public static int M(int min, int max, int value) {
			if (value < min) {
				return min;
			}
			return value > max ? max : value;
		}

		/// <summary>
		/// Ограничивает заданное значение в границе, установленой двух заданных вещественных значений.
		/// </summary>
		public static float N(float min, float max, float value) {
			// A NaN value fails both comparisons and is returned unchanged.
			if (value < min) {
				return min;
			}
			return value > max ? max : value;
		}
	}
}
