namespace A {
	/// <summary>
	/// Трёхмерный вектор: bi — поперёк полёта, bj — вперёд, bk — вверх.
	/// </summary>
	public struct G {
		/// <summary>
		/// Координата по оси x.
		/// </summary>
		public float bi;

		/// <summary>
		/// Координата по оси y.
		/// </summary>
		public float bj;

		/// <summary>
		/// Координата по оси z.
		/// </summary>
		public float bk;

		public G(float x, float y, float z) {
			bi = x;
			bj = y;
			bk = z;
		}

		/// <summary>
		/// Вектор из точки на плоскости и высоты.
		/// </summary>
		public G(F xy, float z) {
			bi = xy.at;
			bj = xy.au;
			bk = z;
		}

		/// <summary>
		/// Возвращает нулевой вектор.
		/// </summary>
		public static G A() {
			return new G(0f, 0f, 0f);
		}

		/// <summary>
		/// Преобразует точку матрицей (как вектор-строку с четвёртой координатой 1, смещение учитывается).
		/// </summary>
		public static G A(G point, B matrix) {
			return new G(
				point.bi*matrix.m11 + point.bj*matrix.m21 + point.bk*matrix.m31 + matrix.m41,
				point.bi*matrix.m12 + point.bj*matrix.m22 + point.bk*matrix.m32 + matrix.m42,
				point.bi*matrix.m13 + point.bj*matrix.m23 + point.bk*matrix.m33 + matrix.m43);
		}

		/// <summary>
		/// Линейная интерполяция: factor 0 даёт from, 1 даёт to.
		/// </summary>
		public static G C(G from, G to, float factor) {
			return new G(from.bi + (to.bi - from.bi)*factor, from.bj + (to.bj - from.bj)*factor, from.bk + (to.bk - from.bk)*factor);
		}

		/// <summary>
		/// Скалярное произведение.
		/// </summary>
		public static float D(G first, G second) {
			return first.bi*second.bi + first.bj*second.bj + first.bk*second.bk;
		}

		/// <summary>
		/// Возвращает вектор единичной длины того же направления.
		/// </summary>
		public static G D(G value) {
			return G.H(value, 1f/RE.G(G.D(value, value)));
		}

		/// <summary>
		/// Возвращает противоположный вектор.
		/// </summary>
		public static G E(G value) {
			return new G(-value.bi, -value.bj, -value.bk);
		}

		/// <summary>
		/// Умножает вектор на число.
		/// </summary>
		public static G H(G value, float factor) {
			return new G(value.bi*factor, value.bj*factor, value.bk*factor);
		}

		/// <summary>
		/// Умножает число на вектор.
		/// </summary>
		public static G I(float factor, G value) {
			return G.H(value, factor);
		}

		/// <summary>
		/// Векторное произведение.
		/// </summary>
		public static G M(G first, G second) {
			return new G(first.bj*second.bk - first.bk*second.bj, first.bk*second.bi - first.bi*second.bk, first.bi*second.bj - first.bj*second.bi);
		}

		/// <summary>
		/// Сумма векторов.
		/// </summary>
		public static G T(G first, G second) {
			return new G(first.bi + second.bi, first.bj + second.bj, first.bk + second.bk);
		}

		/// <summary>
		/// Разность векторов.
		/// </summary>
		public static G U(G first, G second) {
			return new G(first.bi - second.bi, first.bj - second.bj, first.bk - second.bk);
		}

		/// <summary>
		/// Покомпонентное произведение.
		/// </summary>
		public static G V(G first, G second) {
			return new G(first.bi*second.bi, first.bj*second.bj, first.bk*second.bk);
		}

		/// <summary>
		/// Расстояние между точками.
		/// </summary>
		public static float bzq(G first, G second) {
			return RE.G(G.bzr(first, second));
		}

		/// <summary>
		/// Квадрат расстояния между точками.
		/// </summary>
		public static float bzr(G first, G second) {
			G d = G.U(first, second);
			return G.D(d, d);
		}
	}
}
