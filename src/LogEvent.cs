namespace A {
	using System.Collections.Generic;

	/// <summary>
	/// Представляет данные бизнес-события.
	/// </summary>
	public sealed class FF : KE {
		public struct EF {
			/// <summary>
			/// Название параметра события.
			/// </summary>
			public readonly string jf;

			/// <summary>
			/// Значение параметра события.
			/// </summary>
			public readonly object jg;

			/// <summary>
			/// Инициализирует параметр бизнес-события.
			/// </summary>
			/// <param name="name">Название параметра события.</param>
			/// <param name="value">Значение параметра события.</param>
			public EF(string name, object value) {
				jf = name;
				jg = value;
			}

			/// <summary>
			/// Проверяет равенство текущего экземпляра параметра бизнес-события другому объекту того же типа.
			/// </summary>
			/// <param name="other">Объект для сравнения с текущим экземпляром параметра бизнес-события.</param>
			/// <returns>Значение <c>true</c>, если текущий объект равен параметру <paramref name="other"/>; в противном случае — значение <c>false</c>.</returns>
			public bool A(EF other) {
				// Value equality on both name and value; List.Contains in WJ relies on this
				// through Equals.
				return object.Equals(other.jf, jf) && object.Equals(other.jg, jg);
			}

			/// <summary>
			/// Проверяет равенство текущего экземпляра параметра бизнес-события другому объекту того же типа.
			/// </summary>
			/// <param name="obj">Объект, с которым сравнивается текущий объект.</param>
			/// <returns>true, если указанный объект равен текущему объекту; в противном случае — false.</returns>
			public override bool Equals(object obj) {
				if (object.ReferenceEquals(null, obj)) {
					return false;
				}
				if (obj.GetType() != typeof(EF)) {
					return false;
				}
				return A((EF)obj);
			}

			/// <summary>
			/// Служит в качестве стандартной хэш-функции.
			/// </summary>
			/// <returns>Хэш-код для текущего объекта.</returns>
			public override int GetHashCode() {
				// Both name and value must be non-null for hashing.
				return (jf.GetHashCode()*397) ^ jg.GetHashCode();
			}
		}

		/// <summary>
		/// Название бизнес-события.
		/// </summary>
		public readonly string A;
		private List<EF> parameters = new List<EF>();

		/// <summary>
		/// Инициализирует новый экземпляр класса указанием названия бизнес-события.
		/// </summary>
		/// <param name="name">Название бизнес-события.</param>
		public FF(string name) {
			A = name;
		}

		/// <summary>
		/// Добавляет параметр в событие.
		/// </summary>
		/// <param name="name">Название добавляемого параметра.</param>
		/// <param name="value">Значение добавляемого параметра.</param>
		public void VJ(string name, object value) {
			// Duplicates are allowed here; WJ is the deduplicating variant.
			parameters.Add(new EF(name, value));
		}

		/// <summary>
		/// Добавляет параметр в событие. Если параметра с указанными значениями были добавлены ранее, добавление не происходит.
		/// </summary>
		/// <param name="name">Название добавляемого параметра.</param>
		/// <param name="value">Значение добавляемого параметра.</param>
		public void WJ(string name, object value) {
			EF item = new EF(name, value);
			// A linear search: an exact name and value pair is skipped, but the same name with
			// another value is still added.
			if (!parameters.Contains(item)) {
				parameters.Add(item);
			}
		}

		/// <summary>
		/// Возвращает параметры бизнес-события.
		/// </summary>
		/// <returns>Параметры бизнес-события.</returns>
		public List<EF> VJ() {
			// Returns the live list; changes made through it alter the event.
			return parameters;
		}
	}

	/// <summary>
	/// Предоставляет инструментарий для формирования лог событий средствами аналитики.
	/// </summary>
	public sealed class KF : GF {
		private JF analytics;
		private string clientPrefix;

		/// <summary>
		/// Инициализирует новый объект для работы с аналитикой.
		/// </summary>
		/// <param name="tracker">Объект аналитики.</param>
		/// <param name="clientId">Идентификатор клиента аналитики.</param>
		public KF(JF tracker, string clientId) {
			analytics = tracker;
			clientPrefix = clientId;
		}

		/// <summary>
		/// Считывает параметры из события и отправляет информацию в аналитику.
		/// </summary>
		/// <param name="logEvent">Событие аналитики.</param>
		/// <param name="handler">Обработчик результата запроса.</param>
		public void A(FF logEvent, HF handler) {
			var parameters = logEvent.VJ();
			// The first parameter gets the first separator and every later one gets the second.
			string query = clientPrefix + logEvent.A;
			if (parameters.Count > 0) {
				string separator = XOB.A(4419);
				foreach (var parameter in parameters) {
					// string.Concat with an empty string turns a null value into an empty string
					// before TL.A is applied.
					query += separator + parameter.jf + XOB.A(4422) + TL.A(string.Concat(string.Empty, parameter.jg));
					separator = XOB.A(4425);
				}
			}
			IF request = analytics.A(query, handler);
			// The request is built first and then started.
			request.GB();
		}
	}
}
