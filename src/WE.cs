namespace A {
	/// <summary>
	/// Предоставляет статические методы для проверки видимости объекта в зависимости от значения обзора.
	/// </summary>
	public static class WE {
		/// <summary>
		/// Описывает результирующее состояние видимости объекта.
		/// </summary>
		public enum VE {
			/// <summary>
			/// Объект входит в область видимости полностью.
			/// </summary>
			A,

			/// <summary>
			/// Объект не входит в область видимости.
			/// </summary>
			B,

			/// <summary>
			/// Объект входит в область видимости частично.
			/// </summary>
			C
		}

		/// <summary>
		/// Определяет состояние видимости объекта в зависимости от переданного местоположения объекта.
		/// </summary>
		/// <param name="cone">Вектор преобразования для объекта видимости.</param>
		/// <param name="sphere">Радиус-вектор охвата для объекта видимости.</param>
		/// <returns>Значение состояния видимости объекта.</returns>
		public static VE A(QE cone, CF sphere) {
			// Moves the cone apex back along its axis by radius/sin(angle). This widens the cone
			// so that testing the sphere centre against it stands in for testing the whole sphere.
			// The cone angle must be nonzero.
			G apex = G.U(cone.hh, G.I(sphere.A()/cone.C(), cone.hi));
			G offset = G.U(sphere.iz, apex);
			float distanceSquared = G.D(offset, offset);
			float projection = G.D(cone.hi, offset);
			// The check projection^2 >= dist^2 * cos^2, with projection > 0, means the centre lies
			// inside the widened cone.
			if ((projection > 0f) && ((projection*projection) >= (distanceSquared*cone.D()))) {
				offset = G.U(sphere.iz, cone.hh);
				distanceSquared = G.D(offset, offset);
				// A second test against the reversed axis with sin^2: a centre behind the apex and
				// farther than the radius from it counts as outside.
				projection = -G.D(cone.hi, offset);
				if (((projection > 0f) && ((projection*projection) >= (distanceSquared*cone.E()))) && (distanceSquared > sphere.B())) {
					return VE.B;
				}
				// This overload returns partial or outside; it never returns fully inside.
				return VE.C;
			}
			return VE.B;
		}

		/// <summary>
		/// Определяет состояние видимости точки в зависимости от переданного местоположения.
		/// </summary>
		/// <param name="frustum">Объект видимости.</param>
		/// <param name="point">Точка для сравнения.</param>
		/// <returns>Значение состояния видимости объекта.</returns>
		public static VE A(SE frustum, G point) {
			G offset = G.U(point, frustum.position);
			float depth = G.D(offset, G.E(frustum.baseZ));
			// Depth along the view axis is checked first; a point outside [near, far] is rejected
			// before the sides are tested.
			if ((depth > frustum.far) || (depth < frustum.near)) {
				return VE.B;
			}
			float vertical = G.D(offset, frustum.baseY);
			// The side limits grow with depth as depth * tan(half field).
			float verticalLimit = depth*frustum.tanHalfVFov;
			if ((vertical > verticalLimit) || (vertical < -verticalLimit)) {
				return VE.B;
			}
			float horizontal = G.D(offset, frustum.baseX);
			float horizontalLimit = depth*frustum.tanHalfHFov;
			if ((horizontal > horizontalLimit) || (horizontal < -horizontalLimit)) {
				return VE.B;
			}
			return VE.A;
		}

		/// <summary>
		/// Определяет состояние видимости объекта в зависимости от переданного местоположения объекта и размера обзора.
		/// </summary>
		/// <param name="frustum">Объект видимости.</param>
		/// <param name="sphere">Сфера охвата объекта.</param>
		/// <returns>Значение состояния видимости объекта.</returns>
		public static VE A(SE frustum, CF sphere) {
			VE state = VE.A;
			G rel = G.U(sphere.iz, frustum.position);
			// The horizontal and vertical tests use the radius widened by sphereFactor, because
			// the side planes are slanted. The depth test uses the plain radius.
			F f = F.I(sphere.A(), frustum.sphereFactor);
			float zDist = G.D(rel, frustum.baseZ);
			float xDist = G.D(rel, frustum.baseX);
			float xMin = xDist - f.at;
			float xMax = xDist + f.at;
			float adj = zDist*frustum.tanHalfHFov;
			// Each axis is checked in the same way: wholly beyond a plane returns outside at once,
			// and straddling a plane downgrades the result to partial.
			if ((xMin > adj) || (xMax < -adj)) {
				return VE.B;
			}
			if ((xMax > adj) || (xMin < -adj)) {
				state = VE.C;
			}
			float zMin = zDist - sphere.A();
			float zMax = zDist + sphere.A();
			if ((zMin > frustum.far) || (zMax < frustum.near)) {
				return VE.B;
			}
			if ((zMax > frustum.far) || (zMin < frustum.near)) {
				state = VE.C;
			}
			float yDist = G.D(rel, frustum.baseY);
			float yMin = yDist - f.au;
			float yMax = yDist + f.au;
			float yLimit = zDist*frustum.tanHalfVFov;
			if ((yMin > yLimit) || (yMax < -yLimit)) {
				return VE.B;
			}
			if ((yMax > yLimit) || (yMin < -yLimit)) {
				state = VE.C;
			}
			return state;
		}

		/// <summary>
		/// Определяет пересечение двух базовых сфер (баундсов)
		/// </summary>
		/// <param name="first">Радиус-вектор первой сферы (баундса).</param>
		/// <param name="second">Радиус-вектор второй сферы (баундса).</param>
		/// <param name="point">Точка наблюдения.</param>
		/// <returns>Возвращает флаг пересечения сфер (баундсов).</returns>
		public static bool A(CF first, CF second, G point) {
			float secondToPoint = G.bzr(second.iz, point);
			// The results are compared against squared radii from B(), so these distances are
			// treated as squared.
			float tangentLength = RE.G(secondToPoint - second.B());
			float centersDistance = G.bzr(second.iz, first.iz);
			float radiusDifference = second.A() - first.A();
			// A negative argument gives NaN. That NaN carries into threshold, the comparison is
			// false, and the result is false.
			float outerTangent = RE.G(centersDistance - (radiusDifference*radiusDifference));
			float firstToPoint = G.bzr(first.iz, point);
			float total = tangentLength + outerTangent;
			float threshold = first.B() + (total*total);
			return firstToPoint >= threshold;
		}
	}
}
