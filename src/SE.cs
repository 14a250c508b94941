namespace A {
	/// <summary>
	/// Представляет объект видимости (пирамиду обзора).
	/// </summary>
	public sealed class SE {
		/// <summary>
		/// Среднее значение между ближней и дальней границами обзора.
		/// </summary>
		private float middleDistance;

		/// <summary>
		/// Значение ближней границы видимости.
		/// </summary>
		private float nearDistance;

		/// <summary>
		/// Значение дальней границы видимости.
		/// </summary>
		private float farDistance;

		/// <summary>
		/// Значении тангенса половины значения горизонтального устройства обзора.
		/// </summary>
		private float tanHalfHorizontal;

		/// <summary>
		/// Значении тангенса половины значения вертикального устройства обзора.
		/// </summary>
		private float tanHalfVertical;

		/// <summary>
		/// Позиция объекта видимости.
		/// </summary>
		private G positionValue;

		/// <summary>
		/// Нормаль объекта видимости
		/// </summary>
		private G normal;

		/// <summary>
		/// Бинормаль объекта видимости.
		/// </summary>
		private G binormal;

		/// <summary>
		/// Касательная объекта видимости.
		/// </summary>
		private G tangent;

		/// <summary>
		/// Фактор преобразования сферы (баундса) к экранной плоскости объекта видимости.
		/// </summary>
		private F sphereFactorValue;

		/// <summary>
		/// Радиус-вектор охвата объекта видимости.
		/// </summary>
		private CF boundingSphere = new CF();

		/// <summary>
		/// Вектор перемещения объекта видимости.
		/// </summary>
		private QE boundingCone = new QE();

		/// <summary>
		/// Возвращает значение ближней границы видимости.
		/// </summary>
		public float near {
			get { return nearDistance; }
			private set { nearDistance = value; }
		}

		/// <summary>
		/// Возвращает значение дальней границы видимости.
		/// </summary>
		public float far {
			get { return farDistance; }
			private set { farDistance = value; }
		}

		/// <summary>
		/// Возвращает значение тангенса половины значения горизонтального устройства обзора.
		/// </summary>
		public float tanHalfHFov {
			get { return tanHalfHorizontal; }
			private set { tanHalfHorizontal = value; }
		}

		/// <summary>
		/// Возвращает значении тангенса половины значения вертикального устройства обзора.
		/// </summary>
		public float tanHalfVFov {
			get { return tanHalfVertical; }
			private set { tanHalfVertical = value; }
		}

		/// <summary>
		/// Возвращает позицию объекта видимости.
		/// </summary>
		public G position {
			get { return positionValue; }
			private set { positionValue = value; }
		}

		/// <summary>
		/// Возвращает нормаль объекта видимости.
		/// </summary>
		public G baseX {
			get { return normal; }
			private set { normal = value; }
		}

		/// <summary>
		/// Возвращает бинормаль объекта видимости.
		/// </summary>
		public G baseY {
			get { return binormal; }
			private set { binormal = value; }
		}

		/// <summary>
		/// Возвращает касательную объекта видимости.
		/// </summary>
		public G baseZ {
			get { return tangent; }
			private set { tangent = value; }
		}

		/// <summary>
		/// Возвращает фактор преобразования сферы (баундса) к экранной плоскости объекта видимости.
		/// </summary>
		public F sphereFactor {
			get { return sphereFactorValue; }
			private set { sphereFactorValue = value; }
		}

		/// <summary>
		/// Возвращает радиус-вектор охвата объекта видимости.
		/// </summary>
		public CF A() {
			return boundingSphere;
		}

		/// <summary>
		/// Возвращает вектор преоборазования объекта видимости.
		/// </summary>
		public QE GetBoundingCone() {
			return boundingCone;
		}

		/// <summary>
		/// Устанавливает размерность объекта видимости.
		/// </summary>
		public void A(float nearValue, float farValue, float horizontalFov, float verticalFov) {
			near = nearValue;
			far = farValue;

			float halfHorizontal = horizontalFov/2f;
			float halfVertical = verticalFov/2f;

			tanHalfHFov = RE.C(halfHorizontal);
			tanHalfVFov = RE.C(halfVertical);

			// These read near, far and the tangents assigned above, so they must run after them.
			UpdateBoundingSphere();
			UpdateBoundingCone();

			// Widening factors 1/cos(half angle) used by the sphere test. Example: a 90° field
			// gives about 1.414.
			sphereFactor = new F(1f/RE.A(halfHorizontal), 1f/RE.A(halfVertical));
		}

		/// <summary>
		/// Производит трансформацию объекта видимости сообразно нормали, бинормали и касательной.
		/// </summary>
		public void A(G origin, G direction, G up) {
			position = origin;
			// Builds an orthonormal basis. up must not be parallel to direction, or the cross
			// product is zero.
			baseZ = G.D(direction);
			baseX = G.D(G.M(baseZ, up));
			// baseX and baseZ are unit and perpendicular, so this product is already unit length.
			baseY = G.M(baseX, baseZ);

			// Centres the sphere halfway between near and far along the view axis.
			boundingSphere.iz = G.T(origin, G.H(baseZ, middleDistance));
			boundingCone.hh = origin;
			boundingCone.hi = baseZ;
		}

		/// <summary>
		/// Устанавливает радиус-вектор охвата для объекта видимости.
		/// </summary>
		private void UpdateBoundingSphere() {
			float depth = far - near;
			// Example: near 1 and far 9 give a middle distance of 5.
			middleDistance = near + (depth / 2f);
			G center = new G(0f, 0f, middleDistance);
			G corner = G.H(new G(tanHalfHFov, tanHalfVFov, 1), far);
			// The radius is the distance from the mid-depth centre to a far-plane corner, so the
			// sphere encloses the far plane.
			boundingSphere.A(G.bzq(center, corner));
		}

		/// <summary>
		/// Устанавливает вектор трансфомации для объекта видимости.
		/// </summary>
		private void UpdateBoundingCone() {
			float halfWidth = far*tanHalfHFov;
			float halfHeight = far*tanHalfVFov;
			float diagonal = RE.G(halfWidth*halfWidth + halfHeight*halfHeight);
			// The cone's half-angle is atan(far-corner diagonal / far), so the cone reaches the
			// far-plane corners.
			boundingCone.A(RE.F(diagonal/far));
		}
	}
}
