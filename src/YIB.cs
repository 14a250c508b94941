/*
 * Extends TG; UI takes an id and three callback delegates, VI takes two callbacks, and
 * hourlyRankingsInfo is read-only.
 */
namespace A
{
	public interface YIB : TG
	{
		void UI(string id, LOB onSuccess, JOB onError, KOB onFailure);
		void VI(NOB onRanking, MOB onError);
		VIB hourlyRankingsInfo
		{
			get;
		}
		void XI();
		void WI(int value);
	}
}
