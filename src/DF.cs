namespace A {
	/// <summary>
	/// Предоставляет набор специализированной структуры для работы с последовательностью на основании опорных точек.
	/// </summary>
	public sealed class DF {
		/// <summary>
		/// Times must ascend and have the same length as values; an empty array throws on lookup.
		/// </summary>
		private float[] times;
		private G[] values;

		/// <summary>
		/// Инициализирует новый объект последовательности.
		/// </summary>
		/// <param name="keyTimes">Кадры во времени.</param>
		/// <param name="keyValues">Значения по кадрам.</param>
		public DF(float[] keyTimes, G[] keyValues) {
			times = keyTimes;
			values = keyValues;
		}

		/// <summary>
		/// Возвращает вычесленное значение в заданной позиции.
		/// </summary>
		/// <param name="time">Маркер положения во времени.</param>
		/// <returns>Значение опорных точек на основании переданного фактора времени и внутренних данных анимации.</returns>
		public G A(float time) {
			int index = int.MaxValue;
			for (int i = 0; i < times.Length; i++) {
				// A time that exactly equals a key falls into the segment starting at that key,
				// giving a factor of 0.
				if (times[i] > time) {
					index = i - 1;
					break;
				}
			}
			if (index == int.MaxValue) {
				return values[times.Length - 1];
			}
			if (index == -1) {
				return values[0];
			}
			// Example: keys {0, 2, 4} with time 3 give index 1 and factor 0.5, halfway between
			// values[1] and values[2].
			float f = (time - times[index])/(times[index + 1] - times[index]);
			return A(index, f);
		}

		/// <summary>
		/// Возвращает вычесленное значение в заданной позиции от опорных точек анимации.
		/// </summary>
		/// <param name="index">Индекс кадра.</param>
		/// <param name="factor">Значение позиции во времени.</param>
		/// <returns>Значение анимации в заданной опорной точке и заданной позиции.</returns>
		private G A(int index, float factor) {
			G m1 = values[index];
			G m2 = values[index + 1];
			return G.C(m1, m2, factor);
		}
	}
}
