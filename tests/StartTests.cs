using System.Windows.Forms;
using Safety_Scoreboard_Standard.My;
using Xunit;

namespace Safety_Scoreboard_Standard.Tests {
    public class StartTests
    {
        [Fact]
        public void StartShowsTheBoardWithDefaultsBehindTheLicenceCheck()
        {
            TestProgram.Run(() => {
                frmScoreboard oBoard = TestProgram.Start();
                Assert.True(oBoard.Visible);
                Assert.Equal("SAFETY FIRST", oBoard.lblTopText.Text);
                Assert.Equal("0", oBoard.hDays1.Value);
                // Unregistered: the control screen is switched off and stays off.
                Assert.False(MyProject.Forms.frmController.Visible);
                Assert.Equal("0", modScoreboard.SBOptions.get_Text(modScoreboard.cTShowControlScreen));
            });
        }
    }
}
