namespace A {
	/// <summary>
	/// Представляет сферу охвата (центр и радиус).
	/// </summary>
	public struct CF {
		/// <summary>
		/// Радиус-вектор сферы, охвата и преобразования.
		/// </summary>
		public G iz;

		/// <summary>
		/// The squared radius is cached for the cone and tangent tests. Set the radius only through
		/// A(float) or the constructor so the two stay in step.
		/// </summary>
		private float radius;
		private float radiusSquared;

		public CF(G center, float value) {
			iz = center;
			radius = value;
			radiusSquared = radius*radius;
		}

		/// <summary>
		/// Возвращает значение радиуса объекта охвата.
		/// </summary>
		public float A() {
			return radius;
		}

		/// <summary>
		/// Устанавливает значение радиуса объекта охвата.
		/// </summary>
		public void A(float value) {
			// Setting the radius leaves the centre iz untouched.
			radius = value;
			radiusSquared = radius*radius;
		}

		/// <summary>
		/// Возвращает значение квадрата радиуса объекта охвата.
		/// </summary>
		public float B() {
			return radiusSquared;
		}
	}
}
