namespace A {
	/// <summary>
	/// Представляет пару вещественных значений.
	/// </summary>
	public struct ZE {
		/// <summary>
		/// Значение первого элемента.
		/// </summary>
		public float A;

		/// <summary>
		/// Значение второго элемента.
		/// </summary>
		public float B;

		/// <summary>
		/// Инициализирует новый объект массива локального вектора.
		/// </summary>
		/// <param name="first">Значение первого элемента.</param>
		/// <param name="second">Значение второго элемента.</param>
		public ZE(float first, float second) {
			A = first;
			B = second;
		}

		/// <summary>
		/// Возвращает строковое представление объекта.
		/// </summary>
		public override string ToString() {
			// Formats both values with a separator between them; GL below uses the same format.
			return string.Concat(A, XOB.A(4416), B);
		}
	}

	public struct GL {
		public int A;
		public int B;

		public GL(int first, int second) {
			A = first;
			B = second;
		}

		public override string ToString() {
			return string.Concat(A, XOB.A(4416), B);
		}
	}

	/// <summary>
	/// Предоставляет методы поворота точек на плоскости.
	/// </summary>
	public static class XE {
		/// <summary>
		/// Поворачивает точку на заданный угол относительно начала координат.
		/// </summary>
		public static ZE A(ZE point, float angle) {
			// Counterclockwise rotation by angle in radians: (1, 0) turned by π/2 gives (0, 1).
			return new ZE((point.A*RE.A(angle)) - (point.B*RE.B(angle)), (point.A*RE.B(angle)) + (point.B*RE.A(angle)));
		}

		/// <summary>
		/// Поворачивает точку на заданный угол относительно заданного центра.
		/// </summary>
		public static ZE A(ZE point, ZE center, float angle) {
			float dx = point.A - center.A;
			float dy = point.B - center.B;
			// Translates to the centre, rotates, then translates back.
			return new ZE(((dx*RE.A(angle)) - (dy*RE.B(angle))) + center.A, ((dx*RE.B(angle)) + (dy*RE.A(angle))) + center.B);
		}
	}

	/// <summary>
	/// Представляет массив значений трасформации для аффинной матрицы (3x3).
	/// </summary>
	public struct YE {
		/// <summary>
		/// Значение положения по оси ox1.
		/// </summary>
		public float iq;

		/// <summary>
		/// Значение положения по оси ox2.
		/// </summary>
		public float ir;

		/// <summary>
		/// Значение положения по оси oy1.
		/// </summary>
		public float it;

		/// <summary>
		/// Значение положения по оси oy2.
		/// </summary>
		public float iu;

		/// <summary>
		/// Значение положения по оси tx.
		/// </summary>
		public float iv;

		/// <summary>
		/// Значение положения по оси ty.
		/// </summary>
		public float iw;

		/// <summary>
		/// Инициализирует объект аффинной матрицы преобразования (3x3) для определённого типа изменения.
		/// </summary>
		/// <param name="ox1">Значение положения по оси ox1.</param>
		/// <param name="ox2">Значение положения по оси ox2.</param>
		/// <param name="oy1">Значение положения по оси oy1.</param>
		/// <param name="oy2">Значение положения по оси oy2.</param>
		/// <param name="tx">Значение положения по оси tx.</param>
		/// <param name="ty">Значение положения по оси ty.</param>
		private YE(float ox1, float ox2, float oy1, float oy2, float tx, float ty) {
			iq = ox1;
			ir = ox2;
			it = oy1;
			iu = oy2;
			iv = tx;
			iw = ty;
		}

		/// <summary>
		/// Возвращает единичное значение аффинной матрицы преобразования (3x3).
		/// </summary>
		public static YE A() {
			return new YE(1f, 0f, 0f, 1f, 0f, 0f);
		}

		/// <summary>
		/// Инициализирует аффинную матрицу преобразования с учётом коэфициента масштабирования.
		/// </summary>
		/// <param name="scale">Коэфициент масштабирования.</param>
		public static YE A(float scale) {
			return new YE(scale, 0f, 0f, scale, 0f, 0f);
		}

		/// <summary>
		/// Инициализирует аффинную матрицу преобразования с учётом коэфициента масштабирования.
		/// </summary>
		/// <param name="scaleX">Значение масштабирования по оси абцисс</param>
		/// <param name="scaleY">Значение масштабирования по оси ординат</param>
		public static YE B(float scaleX, float scaleY) {
			return new YE(scaleX, 0f, 0f, scaleY, 0f, 0f);
		}

		/// <summary>
		/// Инициализирует аффинную матрицу преобразования с учётом смещения по координатам.
		/// </summary>
		/// <param name="offsetX">Значение смещения по оси абцисс</param>
		/// <param name="offsetY">Значение смещения по оси ординат</param>
		public static YE C(float offsetX, float offsetY) {
			return new YE(1f, 0f, 0f, 1f, offsetX, offsetY);
		}

		/// <summary>
		/// Инициализирует аффинную матрицу преобразования с учётом смещения по вращению.
		/// </summary>
		/// <param name="angle">Угол вращения в рдианах.</param>
		public static YE B(float angle) {
			float cos = (float)System.Math.Cos(angle);
			float sin = (float)System.Math.Sin(angle);
			// The layout (cos, sin, -sin, cos) under G gives the same counterclockwise rotation as
			// XE.
			return new YE(cos, sin, -sin, cos, 0f, 0f);
		}

		/// <summary>
		/// Вычисляет произведение двух аффинных миатриц преобразования (3x3) по правилу перемножения вектор для операции смещения.
		/// </summary>
		/// <param name="left">Аффинная матрица смещения.</param>
		/// <param name="right">Аффинная матрица смещения.</param>
		public static YE D(YE left, YE right) {
			float m11 = (left.iq*right.iq) + (left.ir*right.it);
			float m12 = (left.iq*right.ir) + (left.ir*right.iu);
			float m21 = (left.it*right.iq) + (left.iu*right.it);
			float m22 = (left.it*right.ir) + (left.iu*right.iu);
			float tx = ((left.iv*right.iq) + (left.iw*right.it)) + right.iv;
			float ty = ((left.iv*right.ir) + (left.iw*right.iu)) + right.iw;
			return new YE(m11, m12, m21, m22, tx, ty);
		}

		/// <summary>
		/// Инициализирует аффинную матрицу для эффекта тремора.
		/// </summary>
		/// <param name="tremor">Значение тремора.</param>
		/// <param name="maxScale">Максимальный кофициент масштабирования.</param>
		public static YE E(float tremor, float maxScale) {
			YE mMax_k = YE.B(1f, 1f/maxScale);
			YE mNoise = YE.F(mMax_k, YE.B(tremor));
			mNoise = YE.F(mNoise, YE.B(1f, maxScale));
			return mNoise;
		}

		/// <summary>
		/// Возвращает строковое представление матрицы.
		/// </summary>
		public override string ToString() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append(XOB.A(264)).Append(iq).Append(XOB.A(267)).Append(ir).Append(XOB.A(4396));
			sb.Append(XOB.A(275)).Append(it).Append(XOB.A(267)).Append(iu).Append(XOB.A(4396));
			sb.Append(XOB.A(275)).Append(iv).Append(XOB.A(267)).Append(iw).Append(XOB.A(4407));
			return sb.ToString();
		}

		/// <summary>
		/// Вычисляет произведение двух аффинных матриц преобразования (3x3) по правилу перемножения вектор для операции вращения.
		/// </summary>
		/// <param name="left">Умножаемая аффинная матрица преобразования.</param>
		/// <param name="right">Умножаемая аффинная матрица преобразования.</param>
		public static YE F(YE left, YE right) {
			// Identical to D.
			return YE.D(left, right);
		}

		/// <summary>
		/// Применяет аффинное преобразование к точке.
		/// </summary>
		public static F G(YE mMatrix, F mLocation) {
			// Multiplies the point by the matrix as a row vector with an implied third coordinate
			// of 1.
			float x = mMatrix.iq*mLocation.at + mMatrix.it*mLocation.au + mMatrix.iv;
			float y = mMatrix.ir*mLocation.at + mMatrix.iu*mLocation.au + mMatrix.iw;
			return new F(x, y);
		}
	}
}
