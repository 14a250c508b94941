/*
 * Five categories; by default ENERGY is 0, HEALTH 1, COINS 2, GEMS 3 and COSTUME 4.
 */
namespace rocketBird.ingame.states.hub.shop
{
	public enum DisplayableShopItemCategory
	{
		ENERGY,
		HEALTH,
		COINS,
		GEMS,
		COSTUME
	}
}
