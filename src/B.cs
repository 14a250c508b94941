namespace A {
	/// <summary>
	/// Матрица преобразования 4x4 для векторов-строк: точка умножается слева (G.A(point, matrix)),
	/// смещение хранится в четвёртой строке, M(a, b) применяет сначала a, затем b.
	/// </summary>
	public struct B {
		public float m11, m12, m13, m14;
		public float m21, m22, m23, m24;
		public float m31, m32, m33, m34;
		public float m41, m42, m43, m44;

		private B(float m11, float m12, float m13, float m21, float m22, float m23, float m31, float m32, float m33) {
			this.m11 = m11;
			this.m12 = m12;
			this.m13 = m13;
			m14 = 0f;
			this.m21 = m21;
			this.m22 = m22;
			this.m23 = m23;
			m24 = 0f;
			this.m31 = m31;
			this.m32 = m32;
			this.m33 = m33;
			m34 = 0f;
			m41 = 0f;
			m42 = 0f;
			m43 = 0f;
			m44 = 1f;
		}

		/// <summary>
		/// Возвращает единичную матрицу.
		/// </summary>
		public static B A() {
			return B.F(1f, 1f, 1f);
		}

		/// <summary>
		/// Возвращает матрицу поворота по кватерниону (обратное к E.A(B)).
		/// </summary>
		public static B A(E q) {
			float xx = q.x*q.x, yy = q.y*q.y, zz = q.z*q.z;
			float xy = q.x*q.y, xz = q.x*q.z, yz = q.y*q.z;
			float wx = q.w*q.x, wy = q.w*q.y, wz = q.w*q.z;
			return new B(
				1f - 2f*(yy + zz), 2f*(xy + wz), 2f*(xz - wy),
				2f*(xy - wz), 1f - 2f*(xx + zz), 2f*(yz + wx),
				2f*(xz + wy), 2f*(yz - wx), 1f - 2f*(xx + yy));
		}

		/// <summary>
		/// Поворот вокруг оси x (тангаж): ось y поворачивается к оси z.
		/// </summary>
		public static B ag(float angle) {
			float cos = RE.A(angle);
			float sin = RE.B(angle);
			return new B(1f, 0f, 0f, 0f, cos, sin, 0f, -sin, cos);
		}

		/// <summary>
		/// Поворот вокруг оси y, направления полёта (крен): ось x поворачивается к оси z.
		/// </summary>
		public static B C(float angle) {
			// The ground turns by +angle about the sphere centre while the scenery placed at +angle
			// longitude is turned by -angle (HAB), so +angle must carry up (z) toward -x.
			float cos = RE.A(angle);
			float sin = RE.B(angle);
			return new B(cos, 0f, sin, 0f, 1f, 0f, -sin, 0f, cos);
		}

		/// <summary>
		/// Поворот вокруг оси z, вертикали (рыскание): ось x поворачивается к оси y.
		/// </summary>
		public static B D(float angle) {
			float cos = RE.A(angle);
			float sin = RE.B(angle);
			return new B(cos, sin, 0f, -sin, cos, 0f, 0f, 0f, 1f);
		}

		/// <summary>
		/// Возвращает транспонированную матрицу; для матрицы поворота это обратный поворот.
		/// </summary>
		public static B C(B m) {
			B t;
			t.m11 = m.m11; t.m12 = m.m21; t.m13 = m.m31; t.m14 = m.m41;
			t.m21 = m.m12; t.m22 = m.m22; t.m23 = m.m32; t.m24 = m.m42;
			t.m31 = m.m13; t.m32 = m.m23; t.m33 = m.m33; t.m34 = m.m43;
			t.m41 = m.m14; t.m42 = m.m24; t.m43 = m.m34; t.m44 = m.m44;
			return t;
		}

		/// <summary>
		/// Равномерное масштабирование.
		/// </summary>
		public static B E(float scale) {
			return B.F(scale, scale, scale);
		}

		/// <summary>
		/// Масштабирование по осям.
		/// </summary>
		public static B F(float scaleX, float scaleY, float scaleZ) {
			return new B(scaleX, 0f, 0f, 0f, scaleY, 0f, 0f, 0f, scaleZ);
		}

		/// <summary>
		/// Произведение матриц: преобразование first, затем second.
		/// </summary>
		public static B M(B first, B second) {
			B r;
			r.m11 = first.m11*second.m11 + first.m12*second.m21 + first.m13*second.m31 + first.m14*second.m41;
			r.m12 = first.m11*second.m12 + first.m12*second.m22 + first.m13*second.m32 + first.m14*second.m42;
			r.m13 = first.m11*second.m13 + first.m12*second.m23 + first.m13*second.m33 + first.m14*second.m43;
			r.m14 = first.m11*second.m14 + first.m12*second.m24 + first.m13*second.m34 + first.m14*second.m44;
			r.m21 = first.m21*second.m11 + first.m22*second.m21 + first.m23*second.m31 + first.m24*second.m41;
			r.m22 = first.m21*second.m12 + first.m22*second.m22 + first.m23*second.m32 + first.m24*second.m42;
			r.m23 = first.m21*second.m13 + first.m22*second.m23 + first.m23*second.m33 + first.m24*second.m43;
			r.m24 = first.m21*second.m14 + first.m22*second.m24 + first.m23*second.m34 + first.m24*second.m44;
			r.m31 = first.m31*second.m11 + first.m32*second.m21 + first.m33*second.m31 + first.m34*second.m41;
			r.m32 = first.m31*second.m12 + first.m32*second.m22 + first.m33*second.m32 + first.m34*second.m42;
			r.m33 = first.m31*second.m13 + first.m32*second.m23 + first.m33*second.m33 + first.m34*second.m43;
			r.m34 = first.m31*second.m14 + first.m32*second.m24 + first.m33*second.m34 + first.m34*second.m44;
			r.m41 = first.m41*second.m11 + first.m42*second.m21 + first.m43*second.m31 + first.m44*second.m41;
			r.m42 = first.m41*second.m12 + first.m42*second.m22 + first.m43*second.m32 + first.m44*second.m42;
			r.m43 = first.m41*second.m13 + first.m42*second.m23 + first.m43*second.m33 + first.m44*second.m43;
			r.m44 = first.m41*second.m14 + first.m42*second.m24 + first.m43*second.m34 + first.m44*second.m44;
			return r;
		}

		/// <summary>
		/// Матрица смещения.
		/// </summary>
		public static B bzf(G offset) {
			B m = B.A();
			m.F(offset);
			return m;
		}

		/// <summary>
		/// Возвращает смещение (четвёртую строку).
		/// </summary>
		public G F() {
			return new G(m41, m42, m43);
		}

		/// <summary>
		/// Задаёт смещение (четвёртую строку).
		/// </summary>
		public void F(G offset) {
			m41 = offset.bi;
			m42 = offset.bj;
			m43 = offset.bk;
		}
	}
}
