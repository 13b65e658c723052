/// <summary>
/// One row of the VIP shop: item type, amount per buy, list price, next price and buys left.
/// </summary>
public class VIPShopInfoClass
{
    public int type;
    public int count;
    public int price;
    public int sale;
    public int buyCount;
}
