namespace A {

	/// <summary>
	/// Представляет основнные пространственные параметры для объекта абстрактной видимости.
	/// </summary>
	public struct OF {
		/// <summary>
		/// Возврашает или задаёт значение о смещении пространства.
		/// </summary>
		public G jm;

		/// <summary>
		/// Возвращает или задаёт данные о вращении
		/// </summary>
		public E jn;

		/// <summary>
		/// Возвращает инициализированный экземпляр.
		/// </summary>
		/// <returns>Инициализированный экземпляр.</returns>
		public static OF A() {
			// Only jn is initialised through E.A(); jm keeps its default value.
			return new OF{
				jn = E.A()
			};
		}

		/// <summary>
		/// Создаёт и возвращает новый экземпляр объекта матрицы со значением смещения и вращения.
		/// </summary>
		/// <returns>Новый экземпляр объекта матрицы со значением смещения.</returns>
		public B cax() {
			// The matrix is built from the rotation first and then given the offset jm.
			B matrix = B.A(jn);
			matrix.F(jm);
			return matrix;
		}
	}
}
