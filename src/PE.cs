namespace A {
	/// <summary>
	/// Настраивает интерполяцию процесса анимации для вектора значений заданной размерности.
	/// </summary>
	public sealed class PE {
		/// <summary>
		/// Режим интерполяции.
		/// </summary>
		public enum OE {
			/// <summary>
			/// Линейный.
			/// </summary>
			A,

			/// <summary>
			/// Нелинейный, заданный последовательностью.
			/// </summary>
			B,

			/// <summary>
			/// Пошаговый.
			/// </summary>
			C,

			/// <summary>
			/// Квадратичный.
			/// </summary>
			D
		}

		/// <summary>
		/// Number of entries in the table built by D(); the sequence mode indexes up to Length - 1.
		/// </summary>
		private const int SequenceLength = 11;
		private float currentTime;
		private float totalDuration;
		private float remainderValue;
		private int size;
		private bool computed;
		private float[] startValues;
		private float[] endValues;
		private float[] deltaValues;
		private float[] outputValues;
		private OE interpolationMode;
		private float[] sequence;

		/// <summary>
		/// Инициализирует новый экземпляр класса с указанием метода и размерности.
		/// </summary>
		/// <param name="mode">Метод интерполяции.</param>
		/// <param name="dimension">Размерность.</param>
		public PE(OE mode, int dimension) {
			// Allocates fresh buffers, so any start and end values set earlier are lost.
			A(mode, dimension);
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса с указанием метода, размерности, исходного и конечного значений.
		/// </summary>
		/// <param name="mode">Метод интерполяции.</param>
		/// <param name="dimension">Размерность.</param>
		/// <param name="from">Исходное значение.</param>
		/// <param name="to">Конечное значение.</param>
		/// <param name="duration">Продолжительность.</param>
		public PE(OE mode, int dimension, float[] from, float[] to, float duration) {
			// A must run first: it allocates the arrays that D copies into.
			A(mode, dimension);
			// Sets start, end and duration in that order, so the delta is in place before the
			// duration clamps the time.
			D(from, to, duration);
		}

		/// <summary>
		/// Задаёт метод интерполяции и размерность.
		/// </summary>
		/// <param name="mode">Метод интерполяции.</param>
		/// <param name="dimension">Размерность.</param>
		public void A(OE mode, int dimension) {
			// Resets the mode, size and buffers. Time and remainder are kept, and the result cache
			// is invalidated.
			sequence = null;
			interpolationMode = mode;
			size = dimension;

			totalDuration = 0f;
			computed = false;

			startValues = new float[dimension];
			endValues = new float[dimension];
			deltaValues = new float[dimension];
			outputValues = new float[dimension];

			sequence = null;
		}

		/// <summary>
		/// Возвращает результирующее значение вектора для текущего значения времени.
		/// </summary>
		public float[] A() {
			if (!computed) {
				computed = true;

				OE mode = interpolationMode;

				// Sequence mode with no table behaves like step mode.
				if ((mode == OE.B) && (sequence == null)) {
					mode = OE.C;
				}

				// A zero duration forces step mode, which also avoids dividing by zero below.
				if (totalDuration == 0f) {
					mode = OE.C;
				}

				switch (mode) {
					// Step mode always yields the end values, whatever the current time.
					case OE.C:
						System.Array.Copy(endValues, outputValues, outputValues.Length);
					break;
					case OE.A: {
						// Example: time 0.5 of duration 2 gives 0.25, so start 4 and end 8 give 5.
						float linear = currentTime / totalDuration;
						for (int i = 0; i < size; i++) {
							outputValues[i] = startValues[i] + linear * deltaValues[i];
						}
					}
					break;
					case OE.D: {
						// Ease-in: (t/T)^2. Time 0.5 of duration 2 gives 0.0625.
						float dur = totalDuration * totalDuration;
						float tt = (currentTime * currentTime) / dur;
						for (int i = 0; i < size; i++) {
							outputValues[i] = startValues[i] + tt * deltaValues[i];
						}
					}
					break;
					// The table needs at least two entries, because every segment reads index and
					// index + 1.
					case OE.B: {
						int lastIndex = sequence.Length - 1;
						float factor;
						if (currentTime < totalDuration) {
							// Maps time onto the table's segments. With 11 entries, duration 2 and
							// time 0.5, findex is (10 * 0.5) / 2 = 2.
							int findex = (int)(((float)lastIndex * currentTime) / totalDuration);
							float startFactor = sequence[findex];

							int nextIndex = findex + 1;
							float endFactor = sequence[nextIndex];

							// Segment 2 runs from 0.4 to 0.6 in time, so inner is 0.1, outer is
							// 0.2, and the factor lies halfway between sequence[2] and
							// sequence[3].
							float startTimeSegment = (totalDuration * (float)findex) / (float)lastIndex;
							float innerTimeSegment = currentTime - startTimeSegment;
							float outerTimeSegment = ((totalDuration * (float)nextIndex) / (float)lastIndex) - startTimeSegment;

							factor = startFactor + (((endFactor - startFactor) * innerTimeSegment) / outerTimeSegment);
						} else {
							// At or past the end, the last table value is used, which keeps
							// nextIndex in range.
							factor = sequence[lastIndex];
						}
						for (int i = 0; i < size; i++) {
							outputValues[i] = startValues[i] + factor * deltaValues[i];
						}
					}
					break;
				}
			}
			return outputValues;
		}

		public bool cah() {
			return currentTime > 0f;
		}

		public bool B() {
			return currentTime >= totalDuration;
		}

		/// <summary>
		/// Смещает текущее значение на заданную величину.
		/// </summary>
		public void A(float step) {
			float oldValue = currentTime;

			currentTime += step;

			bool lt = currentTime < 0f;
			bool gt = currentTime > totalDuration;
			if (lt || gt) {
				// The same formula runs when clamping at zero, so a time of -1 with duration 2
				// leaves -3.
				remainderValue = currentTime - totalDuration;
				currentTime = lt ? 0f : totalDuration;
			}

			// The cache is only invalidated when the clamped time actually changed.
			if (oldValue != currentTime) {
				computed = false;
			}
		}

		/// <summary>
		/// Задаёт текущее значение.
		/// </summary>
		public void B(float value) {
			float oldValue = currentTime;

			currentTime = value;

			bool lt = currentTime < 0f;
			bool gt = currentTime > totalDuration;
			if (lt || gt) {
				remainderValue = currentTime - totalDuration;
				currentTime = lt ? 0f : totalDuration;
			}

			if (oldValue != currentTime) {
				computed = false;
			}
		}

		/// <summary>
		/// Задаёт конечное значение (продолжительность).
		/// </summary>
		public void C(float value) {
			float oldDur = totalDuration;
			float oldValue = currentTime;

			if (value < 0f) {
				totalDuration = 0f;
			} else {
				totalDuration = value;
			}

			if (currentTime > totalDuration) {
				remainderValue = currentTime - totalDuration;
				currentTime = totalDuration;
			}

			if ((oldDur != totalDuration) || (oldValue != currentTime)) {
				computed = false;
			}
		}

		public float cai() {
			return totalDuration;
		}

		/// <summary>
		/// Задаёт стартовое значение.
		/// </summary>
		public void A(float[] values) {
			// Copies exactly dimension elements, so values must hold at least that many.
			System.Array.Copy(values, startValues, startValues.Length);

			// Recomputes the delta, which also clears the remainder.
			caj();

			computed = false;
		}

		/// <summary>
		/// Возвращает стартовое значение.
		/// </summary>
		public float[] cak() {
			System.Array.Copy(startValues, outputValues, startValues.Length);

			computed = false;

			return outputValues;
		}

		/// <summary>
		/// Задаёт финальное значение.
		/// </summary>
		public void B(float[] values) {
			System.Array.Copy(values, endValues, endValues.Length);

			caj();

			computed = false;
		}

		/// <summary>
		/// Возвращает финальное значение.
		/// </summary>
		public float[] C() {
			// Same shared-buffer pattern as cak: the output holds the end values until the next
			// A() call.
			System.Array.Copy(endValues, outputValues, startValues.Length);

			computed = false;

			return outputValues;
		}

		public float cal() {
			return currentTime;
		}

		/// <summary>
		/// Возвращает остаток.
		/// </summary>
		public float can() {
			return remainderValue;
		}

		/// <summary>
		/// Вычисляет отличие между начальным и конечным вектором.
		/// </summary>
		public void caj() {
			for (int i = 0; i < size; i++) {
				deltaValues[i] = endValues[i] - startValues[i];
			}

			remainderValue = 0f;

			computed = false;
		}

		/// <summary>
		/// Rewinds to zero and clears the remainder. The cache is only invalidated if the time
		/// moved.
		/// </summary>
		public void cam() {
			if (currentTime != 0) {
				computed = false;
			}
			remainderValue = 0;
			currentTime = 0;
		}

		/// <summary>
		/// Задаёт начальный и конечный вектор, а также продолжительность передачи.
		/// </summary>
		/// <param name="from">Начальный вектор.</param>
		/// <param name="to">Конечный вектор.</param>
		/// <param name="duration">Продолжительность передачи.</param>
		public void D(float[] from, float[] to, float duration) {
			A(from);
			B(to);
			C(duration);
		}

		public void C(float[] values) {
			// Stores the reference, not a copy, so later edits to the array change the curve. It
			// does not invalidate a cached result.
			sequence = values;
		}

		public void A(int frame) {
			// The argument is ignored; the call only forces the next A() to recompute.
			computed = false;
		}

		/// <summary>
		/// Quadratic ease-in-out over length. At half the length it returns begin + change/2, for
		/// example D(5, 0, 1, 10) = 0.5.
		/// </summary>
		public float D(float t, float begin, float change, float length) {
			// t is rescaled in place to units of half the length before the branch.
			if ((t = t / (length / 2f)) < 1f) {
				return ((change / 2f) * t * t) + begin;
			}
			float halfChange = -change / 2f;
			float shifted = t - 1f;
			t = shifted;
			return (halfChange * ((shifted * (t - 2f)) - 1f)) + begin;
		}

		public float[] D() {
			// Samples the ease curve at 0..10 over a length of 10, giving an 11-entry table from 0
			// to 1.
			float[] values = new float[SequenceLength];
			for (int i = 0; i < SequenceLength; i++) {
				float value = D(i, 0f, 1f, 10f);
				values[i] = value;
			}

			// The sampled entries are then overwritten with fixed values that rise from 0 through
			// 0.5 at the middle to 1 at the end.
			values[10] = 1f;
			values[0] = 0f;
			values[1] = 0.013671875f;
			values[2] = 0.035888672f;
			values[3] = 0.078125f;
			values[4] = 0.18200684f;
			values[5] = 0.5f;
			values[6] = 0.81799316f;
			values[7] = 0.921875f;
			values[8] = 0.9641113f;
			values[9] = 0.9863281f;
			values[10] = 1f;

			return values;
		}

		public void cao() {
			// Installs the built-in ease table as the sequence for mode B.
			float[] data = D();
			C(data);
		}
	}
}
