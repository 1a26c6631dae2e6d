/*
 * Drives the media buttons of TitleManage through the main window and compares what reaches the 题库
 * table, the 音乐 and 视频 folders beside the application, and the on-screen controls. Each test
 * inserts questions with Insert and selects their sub-round in the tree. It then points File at a
 * temp file, which the Ui base types into the next file dialog, moves to a row with Row and clicks
 * buttons by name. Column reads one stored column straight from the database, and Picture reads
 * the size of the image pic_image shows.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MyProject.Tests
{
    /// <summary>Image, audio and video of a question; the winmm stand-in plays them silently.</summary>
    public class MediaTests : Ui
    {
        /// <summary>
        /// Reads one column of the question with this id; the column name is joined into the SQL
        /// while the id goes as a parameter, and Rows[0] throws if no question has that id.
        /// </summary>
        string Column(string column, int id)
        {
            return Db.getDataTable("select " + column + " from 题库 where id=?", id).Rows[0][0].ToString();
        }

        /// <summary>
        /// Throws when pic_image has no background image, so the reset check below reads
        /// BackgroundImage through Find and compares it with null instead.
        /// </summary>
        Size Picture { get { return Find<PictureBox>("pic_image").BackgroundImage.Size; } }

        [Fact]
        public void ImageIsScaledStoredShownAgainAndReset()
        {
            Insert("必答题", "个人必答", 2);
            Select("必答题", "个人必答");
            File = Temp("图.png");
            // A 400×300 source that the next assertion expects to be shown at 200×150, so both
            // sides are halved.
            new Bitmap(400, 300).Save(File, ImageFormat.Png);
            Row(0);
            Click("btn_addimage");
            Assert.Equal(new Size(200, 150), Picture);

            Row(1);
            // Row 1 has no image stored, so what it shows must differ; going back to row 0 must
            // reload the stored picture.
            Assert.NotEqual(new Size(200, 150), Picture);
            Row(0);
            Assert.Equal(new Size(200, 150), Picture);

            Click("btn_resetimage");
            Assert.Null(Find<PictureBox>("pic_image").BackgroundImage);
            // Reset also clears 图片 for question 1, so leaving the row and coming back shows no
            // 200×150 picture.
            Assert.Equal("", Column("图片", 1));
            Row(1);
            Row(0);
            Assert.NotEqual(new Size(200, 150), Picture);
        }

        [Fact]
        public void AudioIsCopiedStoredPlayedAndReset()
        {
            Insert("必答题", "个人必答", 2);
            Select("必答题", "个人必答");
            File = Temp("铃声.wav");
            System.IO.File.WriteAllBytes(File, new byte[64]);
            // The add button is expected to copy the file, under its own name, into 音乐 beside the
            // application, and to store only that name in 音频.
            string copy = Path.Combine(Application.StartupPath, "音乐", "铃声.wav");
            Row(0);
            Click("btn_addyp");
            Assert.True(System.IO.File.Exists(copy));
            Assert.Equal("铃声.wav", Column("音频", 1));
            Row(1);
            Row(0);
            Assert.Equal("铃声.wav", Find<TextBox>("txt_yingping").Text);

            Click("btn_play");
            // The player that btn_play creates lives in the private Audio field, read here by
            // reflection.
            FieldInfo audio = typeof(TitleManage).GetField("Audio", BindingFlags.NonPublic | BindingFlags.Instance);
            AudioPlay first = (AudioPlay)audio.GetValue(Tm);
            Assert.Equal("停止", Find<Button>("btn_play").Text);
            Assert.Equal(PlayState.Running, first.PlayState);
            // Another row resets the button, and playing again closes the first player.
            Row(1);
            Row(0);
            Click("btn_play");
            Assert.Equal(PlayState.Closed, first.PlayState);
            // 停止 closes a player that has reached its end too.
            ((AudioPlay)audio.GetValue(Tm)).Stop();
            Click("btn_play");
            Assert.Equal("播放", Find<Button>("btn_play").Text);
            Assert.Equal(PlayState.Closed, ((AudioPlay)audio.GetValue(Tm)).PlayState);

            Row(1);
            Click("btn_addyp");
            // A name already present in 音乐 is refused with this message, and question 2's 音频 stays
            // empty.
            Assert.Equal("当前系统中已存在此名称的文件，请重命名后再次添加", Msgs[0]);
            Assert.Equal("", Column("音频", 2));

            Row(0);
            Click("btn_resetyp");
            // Reset deletes the copied file as well as clearing the column and the text box.
            Assert.False(System.IO.File.Exists(copy));
            Assert.Equal("", Column("音频", 1));
            Assert.Equal("", Find<TextBox>("txt_yingping").Text);
        }

        [Fact]
        public void MediaOnPageTwoIsStoredForItsQuestionKeptWhenPagingPlayedAndReset()
        {
            // With 100 questions to a page, 102 questions put id 101 first on page 2, so the
            // stored columns of id 101 show that the page offset is applied.
            Insert("风险题", "风险题", 102);
            Select("风险题", "风险题");
            Click("btn_down");
            Row(0);
            File = Temp("片段.mp4");
            System.IO.File.WriteAllBytes(File, new byte[64]);
            Click("btn_addsp");
            File = Temp("铃声.wav");
            System.IO.File.WriteAllBytes(File, new byte[64]);
            Click("btn_addyp");
            Assert.Equal(new[] { "片段.mp4", "铃声.wav" }, new[] { Column("视频", 101), Column("音频", 101) });

            Form video = null;
            // The Ui timer hands each of the program's own dialogs to OnDialog; capturing and
            // closing it lets the click return.
            OnDialog = f => { video = f; f.Close(); };
            Click("btn_playsp");
            Assert.IsType<FormVideo>(video);
            Assert.Equal(Main.Size, video.Size);

            Click("btn_up");
            Row(0);
            // Row 0 of page 1 has no media, so both boxes must be refilled, not kept from page 2.
            Assert.Equal(new[] { "", "" }, new[] { Find<TextBox>("txt_shiping").Text, Find<TextBox>("txt_yingping").Text });
            Click("btn_down");
            Row(0);
            Assert.Equal(new[] { "片段.mp4", "铃声.wav" }, new[] { Find<TextBox>("txt_shiping").Text, Find<TextBox>("txt_yingping").Text });

            Click("btn_resetsp");
            Click("btn_resetyp");
            Assert.False(System.IO.File.Exists(Path.Combine(Application.StartupPath, "视频", "片段.mp4")));
            Assert.Equal(new[] { "", "" }, new[] { Column("视频", 101), Column("音频", 101) });
            Click("btn_up");
            Click("btn_down");
            Row(0);
            Assert.Equal(new[] { "", "" }, new[] { Find<TextBox>("txt_shiping").Text, Find<TextBox>("txt_yingping").Text });
        }

        [Fact]
        public void MissingMediaFilesAreReported()
        {
            Insert("必答题", "个人必答", 1);
            Select("必答题", "个人必答");
            // With no where clause, every question is updated; only question 1 exists here.
            Db.getsqlcom("update 题库 set 音频='不在.wav', 视频='不在.mp4'");
            // Leaving the sub-round and coming back reloads row 0 with the updated columns.
            Select("必答题", "答题器必答");
            Select("必答题", "个人必答");
            Row(0);
            foreach (string button in new[] { "btn_play", "btn_resetyp", "btn_playsp", "btn_resetsp" })
            {
                Click(button);
                Assert.Equal("您选择的文件不存在！", Msgs[Msgs.Count - 1]);
            }
            // Four buttons, four messages: each click reports the missing file once, and reset
            // leaves 音频 as it was.
            Assert.Equal(4, Msgs.Count);
            Assert.Equal("不在.wav", Column("音频", 1));
            Assert.Equal(PlayState.Closed, new AudioPlay(new AudioModel(Temp("不在.wav"), "missing", null)).PlayState);
            // A player for a file that does not exist stays Closed, and Open returns 275.
            Assert.Equal(275, new AudioPlay(new AudioModel(Temp("不在.wav"), "missing", null)).Open());
        }
    }
}
