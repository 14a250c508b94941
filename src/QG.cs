/*
 * Decides whether to show an app-rating prompt and stores the user's answer as one versioned
 * record holding a key and a status. VJ returns false on platforms where J.I is false. CH records
 * HAS_RATED and opens the store page. cbn records NEVER_REMIND_ME. A NEVER_REMIND_ME status
 * carries over to new keys, while any other status prompts again when the key changes.
 */
namespace A
{
	internal sealed class QG : KE, TG
	{
		private const string RatingKey = "ApplicationRatingKey";
		/// <summary>
		/// Written before each record and checked on load. A mismatch makes Load fall back to the
		/// default state.
		/// </summary>
		private const int Version = 1;
		private ZG storage;
		private J platform;
		private string storeId;
		public QG(ZG storage, J platform, string storeId)
		{
			this.storage = storage;
			this.platform = platform;
			this.storeId = storeId;
		}
		public bool VJ(string key)
		{
			if (!platform.I())
			{
				return false;
			}
			gq.A("RatingService.ShouldPromptUser with ApplicationRatingKey");
			// Example, first run: nothing is stored, so Load yields a null key with NEED_TO_RATE.
			// Any non-null key then differs from it, so the method returns true.
			QG.RatingState state = LoadState();
			// HasDifferentKey calls Equals on the argument, so a null key throws
			// NullReferenceException.
			if (state.HasDifferentKey(key))
			{
				if (state.Status == QG.RatingState.RatingStatus.NEVER_REMIND_ME)
				{
					// Storing the new key with NEVER_REMIND_ME means later calls with this key
					// reach the final check and keep returning false.
					state.ChangeKey(storage, key);
					return false;
				}
				// A key change prompts again even after HAS_RATED.
				return true;
			}
			return state.Status == QG.RatingState.RatingStatus.NEED_TO_RATE;
		}
		private QG.RatingState LoadState()
		{
			return QG.RatingState.Load(storage);
		}
		public void CH(string key)
		{
			if (!platform.I())
			{
				throw new System.Exception("App is not supported to rate. Write your own logic!");
			}
			gq.B("The app rating prompt have marked as rated");
			SaveState(key, QG.RatingState.RatingStatus.HAS_RATED);
			// VG must be registered in UG, or this throws after the state is already saved.
			VG storeService = UG.A<VG>();
			storeService.MC(storeId);
		}
		public void cbn(string key)
		{
			gq.B("The user have chosen to never get the app-rating prompt again!");
			SaveState(key, QG.RatingState.RatingStatus.NEVER_REMIND_ME);
		}
		private void SaveState(string key, QG.RatingState.RatingStatus status)
		{
			QG.RatingState state = new QG.RatingState(key, status);
			state.Save(storage);
		}
		private sealed class RatingState
		{
			public enum RatingStatus
			{
				NEED_TO_RATE,
				HAS_RATED,
				NEVER_REMIND_ME
			}
			private string key;
			public readonly QG.RatingState.RatingStatus Status;
			public RatingState(string key, QG.RatingState.RatingStatus status)
			{
				this.key = key;
				Status = status;
			}
			public bool HasDifferentKey(string otherKey)
			{
				return !otherKey.Equals(key);
			}
			public void Save(ZG storage)
			{
				CH writer = AH.cbq(storage, RatingKey, Version);
				writer.A(key);
				System.Array values = System.Enum.GetValues(typeof(QG.RatingState.RatingStatus));
				// The status is saved as its position in Enum.GetValues, which is declaration
				// order. Reordering RatingStatus changes the meaning of saved records.
				writer.A(System.Array.IndexOf(values, Status));
				writer.A();
			}
			public void ChangeKey(ZG storage, string newKey)
			{
				key = newKey;
				Save(storage);
			}
			public static QG.RatingState Load(ZG storage)
			{
				BH reader;
				string storedKey;
				int index;
				QG.RatingState.RatingStatus status;
				QG.RatingState state;
				try
				{
					reader = AH.A(storage, RatingKey, Version);
					storedKey = reader.cbu();
					index = reader.A();
					// An index outside the enum throws here, and the catch below absorbs it.
					status = (QG.RatingState.RatingStatus) System.Enum.GetValues(typeof(QG.RatingState.RatingStatus)).GetValue(index);
					state = new QG.RatingState(storedKey, status);
				}
				catch (System.Exception)
				{
					// Any failure, including missing data, a version mismatch or a bad index,
					// resets to a null key with NEED_TO_RATE.
					state = new QG.RatingState(null, QG.RatingState.RatingStatus.NEED_TO_RATE);
				}
				return state;
			}
		}
	}
}
