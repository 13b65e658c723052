/*
 * Round-trips protobuf messages through CodedOutputStream and CodedInputStream to check the
 * generated message classes. It covers nested and repeated fields, required-field checks through
 * IsInitialized, skipping of unknown fields, and size caching. RoundTrip writes a message,
 * compares the byte count with SerializedSize, then merges the bytes into a new instance of the
 * target type. BaseData builds a filled user record that tests reuse and then modify.
 */
using com.google.protobuf;
using System.IO;
using Google.ProtocolBuffers;
using Xunit;
using zendara.message;

public class ProtocolTests
{
    static T RoundTrip<T>(PacketDistributed message) where T : PacketDistributed, new()
    {
        MemoryStream stream = new MemoryStream();
        CodedOutputStream output = CodedOutputStream.CreateInstance(stream);
        message.WriteTo(output);
        // Flush pushes buffered bytes into the stream; without it, stream.Length would fall short
        // of SerializedSize in the check that follows.
        output.Flush();
        Assert.Equal(message.SerializedSize(), (int)stream.Length);
        T read = new T();
        // ToArray copies every written byte, so the reader starts at offset zero even though the
        // stream's position is at its end.
        read.MergeFrom(CodedInputStream.CreateInstance(stream.ToArray()), read);
        return read;
    }

    /// <summary>
    /// Gives the shard both Id and Num, so the record starts out initialized and an incomplete
    /// shard added later is what makes it fail.
    /// </summary>
    static PBUserBaseData BaseData()
    {
        PBUserBaseData data = new PBUserBaseData();
        data.Name = "hero";
        data.Mail = 1;
        data.Level = 12;
        data.Exp = 300;
        data.Money = 54321;
        data.Dollar = 88;
        data.Power = 60;
        data.Leadership = 5;
        data.Friendpoint = 0;
        data.VipLev = 2;
        FengshuiInfo fengshui = new FengshuiInfo();
        SuipianInfo shard = new SuipianInfo();
        shard.Id = 3;
        shard.Num = 40;
        fengshui.AddSuipianInfo(shard);
        fengshui.StarNum = 1;
        data.FengshuiInfo = fengshui;
        return data;
    }

    [Fact]
    public void UserDataReplyWithNestedAndRepeatedMessagesReadsBack()
    {
        SCAskUserData reply = new SCAskUserData();
        reply.BaseData = BaseData();
        PBUserBagData bag = new PBUserBagData();
        bag.BagCapacity = 20;
        for (int i = 1; i <= 3; i++)
        {
            CardInfo card = new CardInfo();
            // Ids above the int range check that 64-bit values survive encoding; the third card
            // gets 1000000000003.
            card.CardId = 1000000000000L + i;
            card.TemplateId = 100 + i;
            card.Level = i;
            // SurpassLv runs 0, 1, 2, so the card at index 2 reads back 2.
            card.SurpassLv = i - 1;
            card.Skill_level = 1;
            card.CurLevExp = 0;
            card.MemberID = 0;
            card.StudySkillID = 0;
            card.StudySkillLev = 0;
            card.StudySkillcurLevExp = 0;
            bag.AddCardInfo(card);
        }
        reply.BagData = bag;

        SCAskUserData read = RoundTrip<SCAskUserData>(reply);

        Assert.True(read.IsInitialized());
        Assert.Equal("hero", read.BaseData.Name);
        Assert.Equal(54321, read.BaseData.Money);
        Assert.Equal(2, read.BaseData.VipLev);
        Assert.Equal(40, read.BaseData.FengshuiInfo.GetSuipianInfo(0).Num);
        Assert.Equal(3, read.BagData.cardInfoList.Count);
        Assert.Equal(1000000000003L, read.BagData.GetCardInfo(2).CardId);
        Assert.Equal(103, read.BagData.GetCardInfo(2).TemplateId);
        Assert.Equal(2, read.BagData.GetCardInfo(2).SurpassLv);
    }

    [Fact]
    public void MessageMissingARequiredFieldIsNotInitialized()
    {
        CSVipShopBuy buy = new CSVipShopBuy();
        buy.ShopTypeId = 1;
        // Count is still unset here, so the message is not initialized until it is set below.
        Assert.False(buy.IsInitialized());
        buy.Count = 3;
        Assert.True(RoundTrip<CSVipShopBuy>(buy).IsInitialized());

        PBUserBaseData data = BaseData();
        SuipianInfo incomplete = new SuipianInfo();
        incomplete.Id = 1;
        // A repeated entry with only Id, nested inside FengshuiInfo, is enough to make the outer
        // record uninitialized.
        data.FengshuiInfo.AddSuipianInfo(incomplete);
        Assert.False(data.IsInitialized());
    }

    [Fact]
    public void UnknownFieldIsSkippedAndTheFieldsAfterItAreRead()
    {
        MemoryStream stream = new MemoryStream();
        CodedOutputStream output = CodedOutputStream.CreateInstance(stream);
        // A field this side doesn't know, whose bytes would read as tag 8 with value 5.
        output.WriteString(9, "\b\u0005");
        // StarNum comes after the unknown field 9, so reading 7 shows the reader skipped field 9
        // by its length.
        output.WriteInt32(3, 7);
        output.Flush();
        FengshuiInfo read = new FengshuiInfo();
        read.MergeFrom(CodedInputStream.CreateInstance(stream.ToArray()), read);
        Assert.Equal(7, read.StarNum);
        // The empty list shows that nothing inside the skipped bytes was parsed as a field.
        Assert.Empty(read.wuxingInfoList);
    }

    [Fact]
    public void FriendChangedAfterItsSizeWasTakenIsWrittenWithItsNewSize()
    {
        SCSearchFriend reply = new SCSearchFriend();
        reply.Friend_info = new PBFriend();
        reply.Friend_info.Level = 5;
        // Taking the size here may cache it; setting Name afterwards checks that writing uses the
        // new size, not a stale one.
        reply.Friend_info.SerializedSize();
        reply.Friend_info.Name = "张飞";
        Assert.Equal("张飞", RoundTrip<SCSearchFriend>(reply).Friend_info.Name);
    }

    [Fact]
    public void ReplyWithoutBaseOrBagDataReadsBackWithoutThem()
    {
        SCGuide reply = new SCGuide();
        reply.Player_guid = 1;
        reply.Finish_step = 3;
        SCGuide read = RoundTrip<SCGuide>(reply);
        // Optional nested messages left unset stay absent after the round trip, and the message
        // still counts as initialized without them.
        Assert.False(read.HasBaseData);
        Assert.False(read.HasBagData);
        Assert.True(read.IsInitialized());
    }
}
