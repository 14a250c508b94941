/*
 * NH returns a List of TEB; PH, QH and JG return integers; GH takes nothing; UH takes a WEB; VH
 * returns a string.
 */
using System.Collections.Generic;
using rocketBird.ingame.states.hub.shop;
namespace A
{
	public interface YEB
	{
		List<TEB> NH();
		int PH();
		int QH();
		void GH();
		void UH(WEB item);
		string VH();
		int JG();
	}
}
