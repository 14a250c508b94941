namespace A {
	/// <summary>
	/// Samples keyframes blended with E.C. Times must ascend and both arrays must be the same
	/// non-empty length.
	/// </summary>
	public sealed class BF {
		private float[] times;
		private E[] values;

		public BF(float[] keyTimes, E[] keyValues) {
			times = keyTimes;
			values = keyValues;
		}

		/// <summary>
		/// Вычисляет позицию во времени на основании исходных данных.
		/// </summary>
		/// <param name="time">Маркер положения во времени.</param>
		/// <returns>Значение коэфициента на основании переданного фактора времени и внутренних данных множественной анимации.</returns>
		public E A(float time) {
			int index = int.MaxValue;
			for (int i = 0; i < times.Length; i++) {
				// The first key later than time bounds the segment. Before the first key the index
				// is -1; if no key is later, the marker stays.
				if (times[i] > time) {
					index = i - 1;
					break;
				}
			}
			if (index == int.MaxValue) {
				// At or after the last key, the last value holds.
				return values[times.Length - 1];
			}
			if (index == -1) {
				return values[0];
			}
			// Example: keys {0, 1, 3} with time 2 give index 1 and factor 0.5.
			float f = (time - times[index])/(times[index + 1] - times[index]);
			return A(index, f);
		}

		/// <summary>
		/// Вычисляет позицию во времени на основании исходных данных анимации и заданного сегмента длительности.
		/// </summary>
		/// <param name="index">Маркер положения во списке кадров.</param>
		/// <param name="factor">Маркер положения во времени.</param>
		/// <returns>Значение коэфициента на основании переданного фактора времени и внутренних данных множественной анимации.</returns>
		private E A(int index, float factor) {
			return E.C(values[index], values[index + 1], factor);
		}
	}
}
