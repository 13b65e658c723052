// Stand-in for the game server: an HTTP listener on loopback that serves one player, seeded from
// player.txt. It reads each request with the project's own message classes, applies it to that
// player in the simplest way and answers with the reply the client expects (SCErrorMsg where it
// refuses). It grants no paid currency and verifies no payment.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using card.net;
using com.google.protobuf;
using JaldeLio.Table;
using zendara.message;

public class GameServer
{
    private const int ExpCardTemplate = 9001;   // 金棋子
    private const int PowerMax = 500;

    private class Card
    {
        public int id;
        public int template;
        public int level;
        public int surpass;
    }

    private readonly HttpListener listener = new HttpListener();
    private readonly Dictionary<string, int> values = new Dictionary<string, int>();
    private readonly List<Card> cards = new List<Card>();
    private readonly List<int[]> missions = new List<int[]>();
    private readonly int[] shards = new int[5];
    private string name;

    public string Url { get; private set; }

    /// <summary>
    /// Starts serving the player of the seed file on a free loopback port.
    /// </summary>
    public static GameServer Start(string seedFile)
    {
        GameServer server = new GameServer();
        server.Load(seedFile);
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        server.Url = "http://127.0.0.1:" + port + "/";
        server.listener.Prefixes.Add(server.Url);
        server.listener.Start();
        new Thread(server.Serve) { IsBackground = true }.Start();
        return server;
    }

    public static GameServer Start()
    {
        return Start(Path.Combine(AppContext.BaseDirectory, "player.txt"));
    }

    public void Stop()
    {
        listener.Close();
    }

    private void Load(string seedFile)
    {
        foreach (string line in File.ReadAllLines(seedFile))
        {
            string[] cells = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (cells.Length < 2 || cells[0].StartsWith("#")) continue;
            switch (cells[0])
            {
                case "name":
                    name = cells[1];
                    break;
                case "card":
                    cards.Add(new Card { id = int.Parse(cells[1]), template = int.Parse(cells[2]), level = int.Parse(cells[3]), surpass = int.Parse(cells[4]) });
                    break;
                case "shard":
                    shards[int.Parse(cells[1])] = int.Parse(cells[2]);
                    break;
                case "mission":
                    missions.Add(new[] { int.Parse(cells[1]), int.Parse(cells[2]) });
                    break;
                default:
                    values[cells[0]] = int.Parse(cells[1]);
                    break;
            }
        }
    }

    private void Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = listener.GetContext();
            }
            catch (Exception)
            {
                return;
            }
            MemoryStream body = new MemoryStream();
            context.Request.InputStream.CopyTo(body);
            byte[] request = body.ToArray();
            byte[] message = new byte[request.Length - 4];
            Array.Copy(request, 4, message, 0, message.Length);
            MessageID replyId;
            PacketDistributed reply;
            lock (this)
            {
                reply = Answer((MessageID)BitConverter.ToInt32(request, 0), message, out replyId);
            }
            byte[] packet = NetworkSender.Pack(replyId, reply);
            context.Response.OutputStream.Write(packet, 0, packet.Length);
            context.Response.Close();
        }
    }

    private PacketDistributed Answer(MessageID id, byte[] message, out MessageID replyId)
    {
        switch (id)
        {
            case MessageID.CSAskUserData:
            {
                SCAskUserData reply = new SCAskUserData();
                reply.BaseData = BaseData();
                reply.BagData = BagData();
                PBUserCopyData copy = new PBUserCopyData();
                foreach (int[] mission in missions)
                {
                    MissionInfo info = new MissionInfo();
                    info.BattleId = mission[0];
                    info.Count = mission[1];
                    copy.AddNormalCopy(info);
                }
                reply.CopyData = copy;
                replyId = MessageID.SCAskUserData;
                return reply;
            }
            case MessageID.CSAskVipInfo:
            {
                SCAskVipInfo reply = new SCAskVipInfo();
                reply.RubyNum = values["rubyNum"];
                reply.VipGiftFlag = values["vipGiftFlag"];
                reply.BaseData = BaseData();
                replyId = MessageID.SCAskVipInfo;
                return reply;
            }
            case MessageID.CSAskVipShopInfo:
            {
                SCAskVipShopInfo reply = new SCAskVipShopInfo();
                reply.RubyNum = values["rubyNum"];
                reply.ExpCount = values["expCount"];
                reply.PowerCount = values["powerCount"];
                reply.MoneyCount = values["moneyCount"];
                replyId = MessageID.SCAskVipShopInfo;
                return reply;
            }
            case MessageID.CSVipShopBuy:
            {
                CSVipShopBuy request = new CSVipShopBuy();
                if (!NetworkSender.Unpack(message, request)) return Error(ErrorType.PACKET_ERROR, out replyId);
                return VipShopBuy(request.ShopTypeId, request.Count, out replyId);
            }
            case MessageID.CSCardSurpass:
            {
                CSCardSurpass request = new CSCardSurpass();
                if (!NetworkSender.Unpack(message, request)) return Error(ErrorType.PACKET_ERROR, out replyId);
                return CardSurpass(request.SrcCardId, request.TarCardId, out replyId);
            }
            case MessageID.CSMissionPassed:
            {
                CSMissionPassed request = new CSMissionPassed();
                if (!NetworkSender.Unpack(message, request)) return Error(ErrorType.PACKET_ERROR, out replyId);
                return MissionPassed(request.MissionId, request.Times, out replyId);
            }
            default:
                return Error(ErrorType.PACKET_ERROR, out replyId);
        }
    }

    private PacketDistributed VipShopBuy(int type, int count, out MessageID replyId)
    {
        Tab_Vshop shop = TableManager.GetVshopByID(values["vipLev"]);
        string[] countNames = { "expCount", "moneyCount", "powerCount" };
        if (shop == null || type < 0 || type > 2 || count < 1) return Error(ErrorType.VIP_ERR, out replyId);
        int[] times = { shop.ExpTimes, shop.CoinTimes, shop.EnergyTimes };
        int[] nums = { shop.ExpNum, shop.CoinNum, shop.EnergyNum };
        int bought = values[countNames[type]];
        if (bought + count > times[type]) return Error(ErrorType.VIP_SHOP_NO_TIMES, out replyId);
        int price = 0;
        for (int tier = bought + 1; tier <= bought + count; tier++)
        {
            Tab_Vprice row = TableManager.GetVpriceByID(tier);
            if (row != null) price += type == 0 ? row.ExpPrice : type == 1 ? row.CoinPrice : row.EnergyPrice;
        }
        int gain = nums[type] * count;
        if (price > values["dollar"]) return Error(ErrorType.SHOP_DOLLAR, out replyId);
        if (type == 0 && cards.Count + gain > values["bagCapacity"]) return Error(ErrorType.BAG_FULL, out replyId);
        if (type == 2 && values["power"] + gain > PowerMax) return Error(ErrorType.POWER_FULL, out replyId);
        if (type == 0)
        {
            for (int i = 0; i < gain; i++) AddCard(ExpCardTemplate);
        }
        else
        {
            values[type == 1 ? "money" : "power"] += gain;
        }
        values["dollar"] -= price;
        values[countNames[type]] = bought + count;

        SCVipShopBuy reply = new SCVipShopBuy();
        reply.Result = 0;
        reply.ExpCount = values["expCount"];
        reply.PowerCount = values["powerCount"];
        reply.MoneyCount = values["moneyCount"];
        reply.BaseData = BaseData();
        reply.BagData = BagData();
        replyId = MessageID.SCVipShopBuy;
        return reply;
    }

    private PacketDistributed CardSurpass(int heroId, int materialId, out MessageID replyId)
    {
        Card hero = cards.Find(c => c.id == heroId);
        Card material = cards.Find(c => c.id == materialId);
        if (hero == null || material == null || hero == material) return Error(ErrorType.CARD_NOT_FOUND, out replyId);
        Tab_CardSurpass row = TableManager.GetCardSurpassByID(hero.surpass + 1);
        if (row == null) return Error(ErrorType.CARD_SURPASS_FAIL, out replyId);
        if (row.IfSameCard == 1 && hero.template != material.template) return Error(ErrorType.SURPASS_CARD_TEMPLATE_ID_NOT_EQUALS, out replyId);
        int element = TableManager.GetCardByID(hero.template).Element;
        if (shards[element] < row.ChipsExpend) return Error(ErrorType.CHIPS_NOT_ENOUGH, out replyId);
        if (values["money"] < row.CoinsExpend) return Error(ErrorType.CARD_SURPASS_FAIL, out replyId);
        shards[element] -= row.ChipsExpend;
        values["money"] -= row.CoinsExpend;
        cards.Remove(material);
        hero.surpass++;

        SCCardSurpass reply = new SCCardSurpass();
        reply.Result = 0;
        reply.SurpassLv = hero.surpass;
        reply.BaseData = BaseData();
        reply.BagData = BagData();
        replyId = MessageID.SCCardSurpass;
        return reply;
    }

    /// <summary>
    /// A sweep: each run costs the stage's power and gives 10 exp and 100 coins a power point, one
    /// shard of the next element in turn and one card, alternating between two templates.
    /// </summary>
    private PacketDistributed MissionPassed(int missionId, int times, out MessageID replyId)
    {
        int[] mission = missions.Find(m => m[0] == missionId);
        Tab_CopyDetail stage = TableManager.GetCopyDetailByID(missionId);
        if (mission == null || stage == null) return Error(ErrorType.MISSION_NOT_FOUND, out replyId);
        if (times < 1 || times > 10) return Error(ErrorType.MISSION_PASSED_TIMES_ERROR, out replyId);
        if (stage.CostValue * times > values["power"]) return Error(ErrorType.POWER_NOT_ENOUGH, out replyId);
        if (cards.Count + times > values["bagCapacity"]) return Error(ErrorType.BAG_FULL, out replyId);

        SCMissionPassed reply = new SCMissionPassed();
        int[] gained = new int[5];
        for (int run = 0; run < times; run++)
        {
            gained[(missionId + run) % 5]++;
            int template = 101 + (missionId + run) % 2 * 2;
            AddCard(template);
            reply.AddCardTempleId(template);
        }
        for (int element = 0; element < 5; element++) shards[element] += gained[element];
        values["power"] -= stage.CostValue * times;
        values["exp"] += stage.CostValue * times * 10;
        values["money"] += stage.CostValue * times * 100;
        mission[1] += times;

        reply.Result = 0;
        reply.Exp = stage.CostValue * times * 10;
        reply.Money = stage.CostValue * times * 100;
        reply.Jin = gained[0];
        reply.Mu = gained[1];
        reply.Shui = gained[2];
        reply.Huo = gained[3];
        reply.Tu = gained[4];
        reply.BaseData = BaseData();
        reply.BagData = BagData();
        replyId = MessageID.SCMissionPassed;
        return reply;
    }

    private PacketDistributed Error(ErrorType error, out MessageID replyId)
    {
        SCErrorMsg reply = new SCErrorMsg();
        reply.ErrorId = (int)error;
        replyId = MessageID.SCErrorMsg;
        return reply;
    }

    private void AddCard(int template)
    {
        int id = 1;
        foreach (Card card in cards) id = Math.Max(id, card.id + 1);
        cards.Add(new Card { id = id, template = template, level = 1 });
    }

    private PBUserBaseData BaseData()
    {
        PBUserBaseData data = new PBUserBaseData();
        data.Name = name;
        data.Mail = 0;
        data.Level = values["level"];
        data.Exp = values["exp"];
        data.Money = values["money"];
        data.Dollar = values["dollar"];
        data.Power = values["power"];
        data.Leadership = 0;
        data.Friendpoint = 0;
        data.BagCapacity = values["bagCapacity"];
        data.VipLev = values["vipLev"];
        FengshuiInfo fengshui = new FengshuiInfo();
        for (int element = 0; element < 5; element++)
        {
            SuipianInfo suipian = new SuipianInfo();
            suipian.Id = element;
            suipian.Num = shards[element];
            fengshui.AddSuipianInfo(suipian);
        }
        fengshui.StarNum = 0;
        data.FengshuiInfo = fengshui;
        return data;
    }

    private PBUserBagData BagData()
    {
        PBUserBagData bag = new PBUserBagData();
        bag.BagCapacity = values["bagCapacity"];
        foreach (Card card in cards)
        {
            CardInfo info = new CardInfo();
            info.CardId = card.id;
            info.TemplateId = card.template;
            info.Level = card.level;
            info.Skill_level = 1;
            info.CurLevExp = 0;
            info.MemberID = 0;
            info.StudySkillID = 0;
            info.StudySkillLev = 0;
            info.StudySkillcurLevExp = 0;
            info.SurpassLv = card.surpass;
            bag.AddCardInfo(info);
        }
        return bag;
    }
}
