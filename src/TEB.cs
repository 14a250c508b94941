using rocketBird.ingame.states.hub.shop;
namespace A
{
	/// <summary>
	/// J returns a shop category from the rocketBird shop namespace.
	/// </summary>
	public interface TEB
	{
		WEB A();
		string B();
		string C();
		string D();
		NF E();
		NF F();
		string G();
		string H();
		string I();
		DisplayableShopItemCategory J();
	}
}
