namespace A {
	/// <summary>
	/// Кватернион поворота (x, y, z — вектор, w — скаляр). Поворот на угол θ вокруг единичной оси a:
	/// (a·sin(θ/2), cos(θ/2)); B.A(E) даёт ту же матрицу, что и повороты B.ag, B.D вокруг этой оси.
	/// </summary>
	public struct E {
		public float x;
		public float y;
		public float z;
		public float w;

		public E(float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		/// <summary>
		/// Возвращает единичный кватернион (без поворота).
		/// </summary>
		public static E A() {
			return new E(0f, 0f, 0f, 1f);
		}

		/// <summary>
		/// Возвращает кватернион по матрице поворота (обратное к B.A(E)).
		/// </summary>
		public static E A(B m) {
			float trace = m.m11 + m.m22 + m.m33;
			if (trace > 0f) {
				float s = RE.G(trace + 1f);
				float inv = 0.5f/s;
				return new E((m.m23 - m.m32)*inv, (m.m31 - m.m13)*inv, (m.m12 - m.m21)*inv, s*0.5f);
			}
			if ((m.m11 >= m.m22) && (m.m11 >= m.m33)) {
				float s = RE.G(1f + m.m11 - m.m22 - m.m33);
				float inv = 0.5f/s;
				return new E(s*0.5f, (m.m12 + m.m21)*inv, (m.m13 + m.m31)*inv, (m.m23 - m.m32)*inv);
			}
			if (m.m22 > m.m33) {
				float s = RE.G(1f + m.m22 - m.m11 - m.m33);
				float inv = 0.5f/s;
				return new E((m.m21 + m.m12)*inv, s*0.5f, (m.m32 + m.m23)*inv, (m.m31 - m.m13)*inv);
			}
			float t = RE.G(1f + m.m33 - m.m11 - m.m22);
			float invT = 0.5f/t;
			return new E((m.m31 + m.m13)*invT, (m.m32 + m.m23)*invT, t*0.5f, (m.m12 - m.m21)*invT);
		}

		/// <summary>
		/// Сферическая интерполяция по кратчайшему пути: factor 0 даёт from, 1 даёт to.
		/// </summary>
		public static E C(E from, E to, float factor) {
			float cos = from.x*to.x + from.y*to.y + from.z*to.z + from.w*to.w;
			float sign = 1f;
			if (cos < 0f) {
				// q and -q are the same rotation; the shorter arc goes to -to.
				cos = -cos;
				sign = -1f;
			}
			float a;
			float b;
			if (cos > 0.9999f) {
				// Nearly equal: the linear blend is exact enough and avoids dividing by sin(0).
				a = 1f - factor;
				b = factor;
			} else {
				float angle = RE.D(cos);
				float sin = RE.B(angle);
				a = RE.B((1f - factor)*angle)/sin;
				b = RE.B(factor*angle)/sin;
			}
			b *= sign;
			return new E(a*from.x + b*to.x, a*from.y + b*to.y, a*from.z + b*to.z, a*from.w + b*to.w);
		}
	}
}
