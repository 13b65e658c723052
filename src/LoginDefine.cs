/// <summary>
/// Explicit numbering starts at 1, so 0 names no payment channel.
/// </summary>
public enum IAPStyle
{
    PAY_ONLINE = 1, 			// 网页支付
    PAY_IAPPPAY = 2,			// 爱贝支付
    PAY_APPSTORE = 3,			// 苹果商店支付
    PAY_PP = 4,					// PP支付
    PAY_CHANGYOU = 5,			// 畅游支付支持bt
    PAY_THIRD = 6,				// 第三方支付
};

public enum LoginType
{
    TYPE_PPLOGIN = 3,// PP登陆
};
