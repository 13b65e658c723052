/*
 * Turns one server reply into changes on the local player: handle picks the message class by
 * opcode, unpacks the bytes into it and copies its fields into the object from
 * Obj_MyselfPlayer.GetMe(). Each return path calls the callback exactly once. It passes true after
 * a reply is applied. It passes false through handleError when the opcode is an error reply or one
 * this switch does not handle, or when the body does not unpack. The boolean handle returns
 * matches the value passed to the callback.
 */
using System.Collections.Generic;
using Games.CharacterLogic;
using zendara.message;

namespace card.net
{
    /// <summary>
    /// Reads a reply by its message id, puts what it carries into the player and calls the
    /// request's callback with the result.
    /// </summary>
    public class PacketHandler : HTTPPacketHandler
    {
        private readonly NetworkSender.RequestCallback callback;

        public PacketHandler(NetworkSender.RequestCallback callback)
        {
            this.callback = callback;
        }

        public bool handle(MessageID opcode, byte[] data)
        {
            Obj_MyselfPlayer me = Obj_MyselfPlayer.GetMe();
            switch (opcode)
            {
                // An error reply never counts as success. Its ErrorId is only logged, and only
                // when the body unpacks; the request then fails with ServerError either way.
                case MessageID.SCErrorMsg:
                {
                    SCErrorMsg msg = new SCErrorMsg();
                    if (NetworkSender.Unpack(data, msg))
                    {
                        Module.Log.LogModule.DebugLog("Server error: " + (ErrorType)msg.ErrorId);
                    }
                    return handleError(HttpErrorID.ServerError);
                }
                case MessageID.SCAskUserData:
                {
                    SCAskUserData msg = new SCAskUserData();
                    // A body that does not unpack returns here before any player field changes, so
                    // a bad reply does not leave the player half updated.
                    if (!NetworkSender.Unpack(data, msg)) return handleError(HttpErrorID.ParseFailed);
                    me.UpdateBaseData(msg.BaseData);
                    me.UpdateBagData(msg.BagData);
                    me.UpdateCopyData(msg.CopyData);
                    break;
                }
                case MessageID.SCAskVipInfo:
                {
                    SCAskVipInfo msg = new SCAskVipInfo();
                    if (!NetworkSender.Unpack(data, msg)) return handleError(HttpErrorID.ParseFailed);
                    // Only the ruby count and the gift flag are taken from this reply besides base
                    // data; bag and copy data keep their previous values.
                    me.rubyNum = msg.RubyNum;
                    me.vipGiftFlag = msg.VipGiftFlag;
                    me.UpdateBaseData(msg.BaseData);
                    break;
                }
                case MessageID.SCAskVipShopInfo:
                {
                    SCAskVipShopInfo msg = new SCAskVipShopInfo();
                    if (!NetworkSender.Unpack(data, msg)) return handleError(HttpErrorID.ParseFailed);
                    me.rubyNum = msg.RubyNum;
                    me.vipExpCount = msg.ExpCount;
                    me.vipPowerCount = msg.PowerCount;
                    me.vipMoneyCount = msg.MoneyCount;
                    break;
                }
                case MessageID.SCVipShopBuy:
                {
                    SCVipShopBuy msg = new SCVipShopBuy();
                    if (!NetworkSender.Unpack(data, msg)) return handleError(HttpErrorID.ParseFailed);
                    // The purchase reply carries the new counts but no ruby number, so rubyNum
                    // keeps its previous value.
                    me.vipExpCount = msg.ExpCount;
                    me.vipPowerCount = msg.PowerCount;
                    me.vipMoneyCount = msg.MoneyCount;
                    me.UpdateBaseData(msg.BaseData);
                    me.UpdateBagData(msg.BagData);
                    break;
                }
                case MessageID.SCCardSurpass:
                {
                    SCCardSurpass msg = new SCCardSurpass();
                    if (!NetworkSender.Unpack(data, msg)) return handleError(HttpErrorID.ParseFailed);
                    me.UpdateBaseData(msg.BaseData);
                    me.UpdateBagData(msg.BagData);
                    break;
                }
                case MessageID.SCMissionPassed:
                {
                    SCMissionPassed msg = new SCMissionPassed();
                    if (!NetworkSender.Unpack(data, msg)) return handleError(HttpErrorID.ParseFailed);
                    // The sweep totals overwrite the player's previous values rather than adding
                    // to them, so they describe only the latest sweep.
                    me.nExpySaoDang = msg.Exp;
                    me.nMoneySaoDang = msg.Money;
                    me.nJinSaoDang = msg.Jin;
                    me.nMuSaoDang = msg.Mu;
                    me.nShuiSaoDang = msg.Shui;
                    me.nHuoSaoDang = msg.Huo;
                    me.nTuSaoDang = msg.Tu;
                    // Copied into a new list, so the player does not hold the message's read-only
                    // view of its card ids.
                    me.cardTempleIDList = new List<int>(msg.cardTempleIdList);
                    me.UpdateBaseData(msg.BaseData);
                    me.UpdateBagData(msg.BagData);
                    break;
                }
                default:
                    return handleError(HttpErrorID.ParseFailed);
            }
            callback(true);
            return true;
        }

        public bool handleError(HttpErrorID errorId)
        {
            Module.Log.LogModule.DebugLog("Request failed: " + errorId);
            callback(false);
            return false;
        }
    }
}
