namespace A {
	/// <summary>
	/// Настраивает интерполяцию процесса анимации для одного значения.
	/// </summary>
	public sealed class UE {
		/// <summary>
		/// Режим интерполяции.
		/// </summary>
		public enum TE {
			/// <summary>
			/// Линейный.
			/// </summary>
			A,

			/// <summary>
			/// Нелинейный.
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
		/// Number of entries in the table built by car().
		/// </summary>
		private const int SequenceLength = 11;
		private float currentTime;
		private float totalDuration;
		private float remainderValue;
		private bool computed;
		private float startValue;
		private float endValue;
		private float deltaValue;
		private float outputValue;
		private TE interpolationMode;
		private float[] sequence;

		/// <summary>
		/// Инициализирует новый экземпляр класса с указанием метода.
		/// </summary>
		/// <param name="mode">Метод интерполяции.</param>
		public UE(TE mode) {
			A(mode);
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса с указанием метода, исходного и конечного значений.
		/// </summary>
		/// <param name="mode">Метод интерполяции.</param>
		/// <param name="from">Исходное значение.</param>
		/// <param name="to">Конечное значение.</param>
		/// <param name="duration">Продолжительность.</param>
		public UE(TE mode, float from, float to, float duration) {
			A(mode);
			F(from, to, duration);
		}

		/// <summary>
		/// Задаёт метод интерполяции.
		/// </summary>
		/// <param name="mode">Метод интерполяции.</param>
		public void A(TE mode) {
			sequence = null;
			interpolationMode = mode;
			totalDuration = 0f;
			computed = false;
			startValue = 0f;
			endValue = 0f;
			deltaValue = 0f;
			outputValue = 0f;
			sequence = null;
		}

		/// <summary>
		/// Возвращает результирующее значение для текущего значения времени.
		/// </summary>
		public float A() {
			if (!computed) {
				computed = true;
				TE mode = interpolationMode;
				// Sequence mode with no table falls back to step mode.
				if ((mode == TE.B) && (sequence == null)) {
					mode = TE.C;
				}
				// A zero duration forces step mode, which avoids dividing by zero.
				if (totalDuration == 0f) {
					mode = TE.C;
				}
				switch (mode) {
					case TE.C:
						outputValue = endValue;
					break;
					case TE.A: {
						// Example: time 1 of duration 4 with start 10 and end 18 gives 12.
						float linear = currentTime/totalDuration;
						outputValue = startValue + (linear*deltaValue);
					}
					break;
					case TE.D: {
						// Ease-in (t/T)^2: time 1 of duration 4 gives 0.0625.
						float dur = totalDuration*totalDuration;
						float tt = (currentTime*currentTime)/dur;
						outputValue = startValue + (tt*deltaValue);
					}
					break;
					case TE.B: {
						// The table needs at least two entries, since index + 1 is read.
						int lastIndex = sequence.Length - 1;
						float factor;
						if (currentTime < totalDuration) {
							// Segment lookup. With 11 entries and time equal to duration/2, findex
							// is 5.
							int findex = (int)(((float)lastIndex*currentTime)/totalDuration);
							float startFactor = sequence[findex];

							int nextIndex = findex + 1;
							float endFactor = sequence[nextIndex];

							float startTimeSegment = (totalDuration*(float)findex)/(float)lastIndex;
							float innerTimeSegment = currentTime - startTimeSegment;
							float outerTimeSegment = ((totalDuration*(float)nextIndex)/(float)lastIndex) - startTimeSegment;

							factor = startFactor + (((endFactor - startFactor)*innerTimeSegment)/outerTimeSegment);
						} else {
							// The last table value holds at and beyond the end, keeping nextIndex
							// in range.
							factor = sequence[lastIndex];
						}
						outputValue = startValue + (factor*deltaValue);
					}
					break;
				}
			}
			return outputValue;
		}

		public bool cap() {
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
				remainderValue = currentTime - totalDuration;
				currentTime = lt ? 0f : totalDuration;
			}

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

			// A negative duration becomes 0; an overshooting current time is pulled back and the
			// excess is recorded.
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

		public float cas() {
			return totalDuration;
		}

		/// <summary>
		/// Задаёт стартовое значение.
		/// </summary>
		public void D(float value) {
			startValue = value;

			// Refreshes the delta and clears the remainder; the same happens in E.
			caq();

			computed = false;
		}

		/// <summary>
		/// Возвращает стартовое значение.
		/// </summary>
		public float C() {
			return startValue;
		}

		/// <summary>
		/// Задаёт финальное значение.
		/// </summary>
		public void E(float value) {
			endValue = value;

			caq();

			computed = false;
		}

		/// <summary>
		/// Возвращает финальное значение.
		/// </summary>
		public float D() {
			return endValue;
		}

		public float E() {
			return currentTime;
		}

		/// <summary>
		/// Возвращает остаток.
		/// </summary>
		public float F() {
			return remainderValue;
		}

		/// <summary>
		/// Вычисляет отличие между начальным и конечным параметрами.
		/// </summary>
		public void caq() {
			deltaValue = endValue - startValue;
			remainderValue = 0f;
			computed = false;
		}

		public void cat() {
			// The cache is only invalidated if the time was not already zero.
			if (currentTime != 0f) {
				computed = false;
			}
			remainderValue = 0f;
			currentTime = 0f;
		}

		/// <summary>
		/// Задаёт начальный и конечный параметра, а также продолжительность передачи.
		/// </summary>
		/// <param name="from">Начальный параметр.</param>
		/// <param name="to">Конечный параметр.</param>
		/// <param name="duration">Продолжительность передачи.</param>
		public void F(float from, float to, float duration) {
			D(from);
			E(to);
			C(duration);
		}

		public void A(float[] values) {
			// Keeps a reference to the caller's array and does not invalidate the cache.
			sequence = values;
		}

		public void A(int frame) {
			// The argument is ignored; the call only forces a recompute.
			computed = false;
		}

		/// <summary>
		/// Quadratic ease-in-out. G(5, 0, 1, 10) = 0.5 and G(10, 0, 1, 10) = 1.
		/// </summary>
		public float G(float t, float begin, float change, float length) {
			if ((t = t/(length/2f)) < 1f) {
				return ((change/2f)*t*t) + begin;
			}
			float halfChange = -change/2f;
			float shifted = t - 1f;
			t = shifted;
			return (halfChange*((shifted*(t - 2f)) - 1f)) + begin;
		}

		public float[] car() {
			// The sampled table is then replaced by fixed values from 0 through 0.5 to 1.
			float[] values = new float[SequenceLength];
			for (int i = 0; i < SequenceLength; i++) {
				float value = G(i, 0f, 1f, 10f);
				values[i] = value;
			}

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

		public void cau() {
			float[] data = car();
			A(data);
		}
	}
}
