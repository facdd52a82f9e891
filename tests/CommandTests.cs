using System;
using System.IO;
using Xunit;

namespace Tests
{
    // The commands that the caster lets viewers give (特権コマンド), and the caster's own from the
    // comment menu, on one started program that is live on the stand-in site: each runs through the
    // site API.
    public class CommandTests : IClassFixture<RepliesTests.Live>
    {
        private readonly RepliesTests.Live live;

        public CommandTests(RepliesTests.Live live)
        {
            this.live = live;
            live.Program.Set("PrivilegeCheck", true);
            live.Program.Set("Command11", true);
        }

        [Fact]
        public void QuoteCommandQuotesTheVideoThroughTheSiteAndStopCommandEndsIt()
        {
            live.Program.Set("Command1", true);
            live.Program.Set("MovieQuotePostMessage", false);
            live.Program.Comment("/引用 sm9");
            live.Posted("sm9 をサブ画面で引用しました。");
            live.Program.Comment("/引用停止");
            live.Posted("引用を終了しました。");
            // The site refuses to stop a quotation that is not running.
            live.Program.Comment("/引用終了");
            live.Posted("引用を終了できませんでした。");
        }

        [Fact]
        public void AutoPollPostsTheStopNoticeShowsTheResultAndClearsItWithTheDefaultTimings()
        {
            live.Program.Set("Command4", true);
            live.Program.Comment("/自動アンケート 好きな色は 赤 青");
            live.Posted("/vote start");
            live.Posted("まもなくアンケートを締め切ります");
            live.Posted("/vote showresult");
            live.Posted("/vote stop");
        }

        [Fact]
        public void OperatorCommentCommandPostsThePermLineAndTheClearCommandOnlyClears()
        {
            live.Program.Set("Command3", true);
            live.Program.Comment("/運営コメ消去");
            live.Posted("/clear");
            live.Program.Comment("/運営コメ お知らせ");
            live.Posted("/perm お知らせ");
            Assert.DoesNotContain("perm消去", live.Posts());
        }

        [Fact]
        public void CommentMenuRegistersTheCommenterAsNgOnTheSite()
        {
            live.Program.SetField("SelectUserID", "7000001");
            live.Program.RunMethod("ToolStripAddNG_Click");
            Assert.Matches("\tlv[0-9]+\t7000001\n", File.ReadAllText(Path.Combine(live.Data, "ng.log")));
        }

        [Fact]
        public void NgCommandMakesTheAnsweredCommenterNg()
        {
            live.Program.Set("Command7", true);
            live.Program.Set("NGUserRegist", "$ChatNoをNGにしました");
            int no = live.Program.Comment("荒らしのコメント");
            live.Program.Comment("/NG >>" + no);
            live.Posted(no + "番をNGにしました");
        }
    }
}
