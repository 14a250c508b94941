namespace A {
	/// <summary>
	/// Предостваляет средства для работы с цветовой RGB-палитрой.
	/// </summary>
	public sealed class NF {
		/// <summary>
		/// Задаёт чёрный цвет.
		/// </summary>
		public static readonly NF jk = new NF(0f, 0f, 0f);

		/// <summary>
		/// Задаёт белый цвет.
		/// </summary>
		public static readonly NF B = new NF(1f, 1f, 1f);

		/// <summary>
		/// Максимальное значения цветовой палитры(255)
		/// </summary>
		private const float MaxChannel = 255f;

		/// <summary>
		/// Получает значение процентного содержания красного цвета.
		/// </summary>
		public float jl;

		/// <summary>
		/// Получает значение процентного содержания зелёного цвета.
		/// </summary>
		public float C;

		/// <summary>
		/// Получает значение процентного содержания синего цвета.
		/// </summary>
		public float D;

		/// <summary>
		/// Получает значение процентного содержания альфа канала.
		/// </summary>
		public float E;

		/// <summary>
		/// Инициализирует новый экземпляр цвета на основании другого экземпляра цвета.
		/// </summary>
		/// <param name="other">Другой экземпляр цвета для присвоения.</param>
		public NF(NF other) {
			E = other.E;
			jl = other.jl;
			C = other.C;
			D = other.D;
		}

		/// <summary>
		/// Инициализирует новый экземпляр цвета.
		/// </summary>
		/// <param name="red">Процентное содержание красного цвета (0..255).</param>
		/// <param name="green">Процентное содержание зелёного цвета (0..255).</param>
		/// <param name="blue">Процентное содержание синего цвета (0..255).</param>
		/// <param name="alpha">Процентное содержание альфа канала (0..255).</param>
		public NF(int red, int green, int blue, int alpha) : this(red/MaxChannel, green/MaxChannel, blue/MaxChannel, alpha/MaxChannel) {
		}

		/// <summary>
		/// Инициализирует новый экземпляр цвета.
		/// </summary>
		/// <param name="red">Red unit - Процентное содержание красного цвета.</param>
		/// <param name="green">Green unit - Процентное содержание зелёного цвета.</param>
		/// <param name="blue">Blue unit - Процентное содержание синего цвета.</param>
		/// <param name="alpha">Alpha unit - Процентное содержание альфа канала.</param>
		public NF(float red, float green, float blue, float alpha) {
			jl = red;
			C = green;
			D = blue;
			E = alpha;
		}

		/// <summary>
		/// Инициализирует новый экземпляр цвета без альфа канала.
		/// </summary>
		/// <param name="red">Red unit - Процентное содержание красного цвета.</param>
		/// <param name="green">Green unit - Процентное содержание зелёного цвета.</param>
		/// <param name="blue">Blue unit - Процентное содержание синего цвета.</param>
		public NF(float red, float green, float blue) : this(red, green, blue, 1f) {
		}

		/// <summary>
		/// Инициализирует новый экземпляр цвета. Цвет по умолчаню - белый.
		/// </summary>
		public NF() : this(1f, 1f, 1f, 1f) {
		}

		/// <summary>
		/// Статический метод интерполяции двух цветов.
		/// В случае, если значение времени выходит за диапазон [0..1] - возвращается значение соответствующего опорного цвета.
		/// </summary>
		/// <param name="from">Первый опорный цвет.</param>
		/// <param name="to">Второй опорный цвет.</param>
		/// <param name="t">Текущее значение времени.</param>
		/// <returns>Результирующий цвет.</returns>
		public static NF A(NF from, NF to, float t) {
			// from == to compares references. The input instance itself is returned, not a copy,
			// so callers that edit the result edit that colour.
			if ((t <= 0f) || (from == to)) {
				return from;
			}
			if (t >= 1f) {
				return to;
			}
			// Example: black to white at t = 0.25 gives 0.25 in every channel, alpha included.
			return new NF(from.jl + ((to.jl - from.jl)*t), from.C + ((to.C - from.C)*t), from.D + ((to.D - from.D)*t), from.E + ((to.E - from.E)*t));
		}

		/// <summary>
		/// Возвращает копию объекта.
		/// </summary>
		/// <returns>Копия данного объекта.</returns>
		public NF A() {
			return new NF(jl, C, D, E);
		}

		/// <summary>
		/// Возвращает значение цвета в формате ARGB.
		/// </summary>
		/// <returns>Значение цвета в формате ARGB.</returns>
		public int cav() {
			// Packs as ARGB. Each channel is truncated, so 0.5 gives 127. Alpha of 128 or more
			// makes the int negative, and channels outside [0, 1] spill into the neighbouring
			// bytes.
			return (((int)(E*MaxChannel) << 24) | ((int)(jl*MaxChannel) << 16) | ((int)(C*MaxChannel) << 8) | (int)(D*MaxChannel));
		}

		/// <summary>
		/// Оверрайд вывода информации о цвете.
		/// </summary>
		public override string ToString() {
			return string.Format(XOB.A(4428), cav());
		}

		/// <summary>
		/// Переопределяет получение хэш-кода числа.
		/// </summary>
		public override int GetHashCode() {
			unchecked {
				int result = jl.GetHashCode();
				result = (result*397) ^ C.GetHashCode();
				result = (result*397) ^ D.GetHashCode();
				result = (result*397) ^ E.GetHashCode();
				return result;
			}
		}

		/// <summary>
		/// Сравнивает текущий объект с другим объектом того-же типа.
		/// </summary>
		/// <param name="other">Объект для сравнения с этим объектом.</param>
		/// <returns>Значение <c>true</c> - в случае равенства, в противном случае - <c>false</c>.</returns>
		public bool A(NF other) {
			if (object.ReferenceEquals(null, other)) {
				return false;
			}
			if (object.ReferenceEquals(this, other)) {
				return true;
			}
			// Channels are compared with float Equals, so NaN equals NaN here.
			return other.jl.Equals(jl) && other.C.Equals(C) && other.D.Equals(D) && other.E.Equals(E);
		}

		/// <summary>
		/// Сравнивает текущий объект с другим объектом того-же типа.
		/// </summary>
		/// <param name="obj">Образец объекта для сравнения с этим объектом.</param>
		/// <returns>Значение <c>true</c> - в случае равенства, в противном случае - <c>false</c>.</returns>
		public override bool Equals(object obj) {
			if (object.ReferenceEquals(null, obj)) {
				return false;
			}
			if (object.ReferenceEquals(this, obj)) {
				return true;
			}
			// An exact type check; unlike A(NF), this rejects subclasses.
			if (obj.GetType() != typeof(NF)) {
				return false;
			}
			return A((NF)obj);
		}

		/// <summary>
		/// Создаёт новый объект цвета на основании переданного целочисленного значения.
		/// </summary>
		/// <param name="value">Значение в целочисленном формате.</param>
		/// <returns>Результирующий цвет.</returns>
		public static NF A(uint value) {
			// Every channel is overwritten, so the white default is irrelevant. 0xFF336699 gives
			// alpha 1 and red 0x33/255.
			NF color = new NF();
			color.E = (((value >> 24) & 255)/MaxChannel);
			color.jl = (((value >> 16) & 255)/MaxChannel);
			color.C = (((value >> 8) & 255)/MaxChannel);
			color.D = ((value & 255)/MaxChannel);
			return color;
		}

		/// <summary>
		/// Создаёт новый объект цвета на основании переданного строкового значения.
		/// Формат цвета: #FFFFFF или #AARRGGBB - значение в HTML формате, с указанием/без указания альфа канала;
		///	 16777215 - значение в десятичном формате.
		/// </summary>
		/// <param name="text">Строковое значение.</param>
		/// <returns>Результирующий цвет.</returns>
		public static NF A(string text) {
			// An empty string yields white; a null string throws.
			if (text.Length == 0) {
				return new NF();
			}
			uint value;
			if (text[0] == '#') {
				string hex = text.Substring(1);
				// The hex digits are parsed before the length check, so malformed hex throws from
				// Convert, not from the check below.
				value = System.Convert.ToUInt32(hex, 16);
				if (hex.Length == 6) {
					// Six digits are read as RRGGBB and given full alpha; eight digits are read as
					// AARRGGBB.
					value |= (0xffu << 24);
				} else if (hex.Length != 8) {
					throw new System.Exception(XOB.A(4443) + text);
				}
			} else {
				// Text without '#' is a decimal ARGB value, so 16777215 is white with alpha 0.
				value = System.Convert.ToUInt32(text);
			}
			return A(value);
		}

		/// <summary>
		/// Возвращает ARGB-код цвета.
		/// </summary>
		public uint caw() {
			// Unlike cav, each channel is masked to one byte, so out-of-range channels cannot
			// spill into their neighbours.
			uint alpha_value = ((uint)(E*MaxChannel)) & 255;
			uint red_value = ((uint)(jl*MaxChannel)) & 255;
			uint green_value = ((uint)(C*MaxChannel)) & 255;
			uint blue_value = ((uint)(D*MaxChannel)) & 255;
			return (alpha_value << 24) | (red_value << 16) | (green_value << 8) | blue_value;
		}
	}
}
