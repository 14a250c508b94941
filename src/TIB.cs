using System;
namespace A
{
	/// <summary>
	/// The ranking service over the game server: each call is one request; a reply body is read
	/// as the ranking type, a failed request goes to the error callback.
	/// </summary>
	public sealed class TIB : YIB
	{
		public const string RankingEvent = "ranking";

		public const string ScoreEvent = "score";

		public const string PlayerEvent = "player";

		public const string ValueParameter = "value";

		private LJB client;

		public TIB(LJB client)
		{
			this.client = client;
		}

		/// <summary>
		/// Names the player in the ranking: a reply is success, a server error status is a failure
		/// and any other failure an error.
		/// </summary>
		public void UI(string id, LOB onSuccess, JOB onError, KOB onFailure)
		{
			FF request = new FF(PlayerEvent);
			request.VJ(ValueParameter, id);
			this.client.ZI(request, new TIB.Reply(delegate(FJB result)
			{
				onSuccess();
			}, delegate(string message)
			{
				onError(message);
			}, delegate(string message)
			{
				onFailure(message);
			}));
		}

		public void VI(NOB onRanking, MOB onError)
		{
			this.client.ZI(new FF(RankingEvent), new TIB.Reply(delegate(FJB result)
			{
				onRanking(result.A<XIB>());
			}, delegate(string message)
			{
				onError(message);
			}, delegate(string message)
			{
				onError(message);
			}));
		}

		// This member and XI have no caller in the code, which gives them no meaning.
		public VIB hourlyRankingsInfo
		{
			get
			{
				return null;
			}
		}

		public void XI()
		{
		}

		/// <summary>
		/// Sends the player's score.
		/// </summary>
		public void WI(int score)
		{
			FF request = new FF(ScoreEvent);
			request.VJ(ValueParameter, score);
			this.client.ZI(request, new TIB.Reply(null, null, null));
		}

		/// <summary>
		/// A reply that cannot be read counts as an error.
		/// </summary>
		private sealed class Reply : MJB
		{
			private Action<FJB> onReply;

			private Action<string> onError;

			private Action<string> onFailure;

			public Reply(Action<FJB> onReply, Action<string> onError, Action<string> onFailure)
			{
				this.onReply = onReply;
				this.onError = onError;
				this.onFailure = onFailure;
			}

			public void LD(int code, string message)
			{
				if (this.onFailure != null)
				{
					this.onFailure(message);
				}
			}

			public void MD(string message)
			{
				if (this.onError != null)
				{
					this.onError(message);
				}
			}

			public void FB(FJB result)
			{
				if (this.onReply == null)
				{
					return;
				}
				try
				{
					this.onReply(result);
				}
				catch (Exception e)
				{
					this.MD(e.Message);
				}
			}
		}
	}
}
