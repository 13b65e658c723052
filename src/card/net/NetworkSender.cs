/*
 * Each Request method fills in a protobuf request and passes it to Send. Send packs the request
 * with its id, posts it and blocks until the reply arrives. It then strips the reply's 4-byte id
 * and hands the id and body to a new PacketHandler that holds the caller's callback. Network or
 * status failures reach that handler as ConnectFailed, and replies too short to hold an id reach
 * it as ParseFailed. All requests go through one lazily created instance and its single
 * HttpClient.
 */
using System;
using System.IO;
using System.Net.Http;
using Games.CharacterLogic;
using Google.ProtocolBuffers;
using zendara.message;

namespace card.net
{
    /// <summary>
    /// 网络请求: sends each request over HTTP to the game server and hands the reply to a
    /// PacketHandler, which updates the player and calls the caller back.
    /// A packet, either way, is the message id as a 4-byte little-endian int followed by the message.
    /// </summary>
    public class NetworkSender
    {
        public delegate void RequestCallback(bool isSuccess);

        /// <summary>
        /// The game server's address (a setting: nothing is sent while it is empty).
        /// </summary>
        public static string ServerUrl;

        private static NetworkSender instance;
        private readonly HttpClient client = new HttpClient();

        public static NetworkSender Instance()
        {
            if (instance == null)
            {
                instance = new NetworkSender();
            }
            return instance;
        }

        public static byte[] Pack(MessageID id, PacketDistributed message)
        {
            MemoryStream stream = new MemoryStream();
            // The id goes first, as 4 bytes, so the receiver can choose the message type before it
            // parses the body.
            stream.Write(BitConverter.GetBytes((int)id), 0, 4);
            CodedOutputStream output = CodedOutputStream.CreateInstance(stream);
            message.WriteTo(output);
            // Flushing pushes the protobuf writer's buffered bytes into the stream; without it,
            // ToArray could return a truncated body.
            output.Flush();
            return stream.ToArray();
        }

        /// <summary>
        /// Parses a message body into the given message; false where it can't be read or lacks a
        /// required field.
        /// </summary>
        public static bool Unpack(byte[] data, PacketDistributed message)
        {
            try
            {
                message.MergeFrom(CodedInputStream.CreateInstance(data), message);
            }
            catch (Exception e)
            {
                Module.Log.LogModule.DebugLog("Unpack " + message.GetType().Name + " failed: " + e.Message);
                return false;
            }
            // A body can parse without an exception and still lack required fields, so success
            // also depends on IsInitialized.
            return message.IsInitialized();
        }

        public void RequestUserData(RequestCallback callback)
        {
            CSAskUserData request = new CSAskUserData();
            request.IsNewUser = 0;
            Send(MessageID.CSAskUserData, request, callback);
        }

        public void RequestVIPInfo(RequestCallback callback)
        {
            Send(MessageID.CSAskVipInfo, new CSAskVipInfo(), callback);
        }

        public void RequestVIPShopInfo(RequestCallback callback)
        {
            Send(MessageID.CSAskVipShopInfo, new CSAskVipShopInfo(), callback);
        }

        public void RequestBuyVIPShopItem(int type, RequestCallback callback, int count)
        {
            CSVipShopBuy request = new CSVipShopBuy();
            request.ShopTypeId = type;
            request.Count = count;
            Send(MessageID.CSVipShopBuy, request, callback);
        }

        public void RequestCardSurpass(RequestCallback callback)
        {
            CSCardSurpass request = new CSCardSurpass();
            // This reads the hero and material chosen on the select screen, so both must be set
            // before the call.
            request.SrcCardId = (int)Obj_MyselfPlayer.GetMe().surpassHeroItem.cardID;
            request.TarCardId = (int)Obj_MyselfPlayer.GetMe().surpassMaterialItem.cardID;
            Send(MessageID.CSCardSurpass, request, callback);
        }

        public void AskPVESaoDang(RequestCallback callback)
        {
            CSMissionPassed request = new CSMissionPassed();
            // The player's chosen mission and sweep count must be set before the call.
            request.MissionId = Obj_MyselfPlayer.GetMe().chooseSaoDangSub.battleId;
            request.Times = Obj_MyselfPlayer.GetMe().nSaoDangTime;
            Send(MessageID.CSMissionPassed, request, callback);
        }

        private void Send(MessageID id, PacketDistributed request, RequestCallback callback)
        {
            // Each request gets its own handler, so replies never share a callback.
            HTTPPacketHandler handler = new PacketHandler(callback);
            byte[] reply;
            try
            {
                // Result blocks the calling thread until the reply arrives. Failures come back
                // wrapped, which is why the catch reports GetBaseException. A non-success status
                // also lands there through EnsureSuccessStatusCode.
                HttpResponseMessage response = client.PostAsync(ServerUrl, new ByteArrayContent(Pack(id, request))).Result;
                response.EnsureSuccessStatusCode();
                reply = response.Content.ReadAsByteArrayAsync().Result;
            }
            catch (Exception e)
            {
                Module.Log.LogModule.DebugLog("Request " + id + " failed: " + e.GetBaseException().Message);
                handler.handleError(HttpErrorID.ConnectFailed);
                return;
            }
            if (reply.Length < 4)
            {
                handler.handleError(HttpErrorID.ParseFailed);
                return;
            }
            // For a 10-byte reply, bytes 0 to 3 hold the id and the 6 bytes from offset 4 become
            // the body.
            byte[] body = new byte[reply.Length - 4];
            Array.Copy(reply, 4, body, 0, body.Length);
            // Dispatch uses the id the reply carries, not the request's id, so the handler decides
            // how an unexpected message type is treated.
            handler.handle((MessageID)BitConverter.ToInt32(reply, 0), body);
        }
    }
}
