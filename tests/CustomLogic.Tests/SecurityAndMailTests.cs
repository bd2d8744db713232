using PHIFunctionLibrary.Libs;
using Xunit;

namespace CustomLogic.Tests
{
    /// <summary>The user, login, audited set-value and e-mail screens (038, 051, 053/126, 066, 117, 123, 131/132).</summary>
    public class SecurityAndMailTests : ScreenTest
    {

        private string CreateUser(string login, string pass, string retyped, string profile) =>
            Do("open ScrCreateUserTpl02", "set TextBox3.Text=" + login, "set TextBox1.Text=" + pass, "set TextBox2.Text=" + retyped,
                "set ComboBox1.SelectedText=" + profile, "click Button2_MouseUp", "show");

        [Fact]
        public void EmailScreenPresetsTheBodyAndSendsOnlyToAnAddress()
        {
            string open = Do("open ScrEmailTpl01", "show");
            Assert.Contains("Func____1441ac19_d0cc_4652_820c_0d7448499778 = Send Email", open);
            Assert.Contains("TextBox3.Text = Dear user,\n\nPlease insert your message here.", open.Replace("\r", ""));
            string sent = Do("set TextBox1.Text=ops@plant.example", "set TextBox2.Text=Test", "click Button2_MouseUp", "show");
            Assert.Contains("mail: from demo.sender@mail.example to ops@plant.example via smtp.gmail.com:587: Test | Dear user,", sent);
            Assert.Contains("Label4.Text = E-mail sent successfully", sent);
            string refused = Do("set TextBox1.Text=", "click Button2_MouseUp", "show");
            Assert.DoesNotContain("mail:", refused);
            Assert.Contains("Label4.Text = This message has not been sent", refused);
        }

        [Fact]
        public void CreateUserRefusesDifferentPasswordsAndAnEmptyLoginThenListsTheProfile()
        {
            Assert.Contains("Func____d6fadc75_51ac_479c_82bd_e5abee49ccb1 = Create User", Do("open ScrCreateUserTpl02"));
            string retype = CreateUser("op1", "abc", "abd", "Operator");
            Assert.Contains("Label3.Text = Please re-type passwords", retype);
            Assert.Contains("TextBox3.Text = op1", retype);
            Assert.Contains("Label3.Text = User has not been created", CreateUser("", "abc", "abc", "Operator"));
            Assert.Empty(SVSecurity.AllUsers());
            string created = CreateUser("op1", "abc", "abc", "Operator");
            Assert.Contains("Label3.Text = User op1 created successfully", created);
            Assert.Contains("TextBox3.Text = \n", created.Replace("\r", ""));
            Assert.Contains("ComboBox1.SelectedText = Operator", Do("open ScrCreateUserTpl02", "show"));
        }

        [Fact]
        public void LoginChecksThePasswordClosesTheScreenAndLogoffSignsOut()
        {
            CreateUser("op1", "abc", "abc", "Operator");
            string opened = Do("open ScrLoginTpl02", "show");
            Assert.Contains("ComboBox1.SelectedText = op1", opened);
            Assert.Contains("Func____9636833f_9573_42a7_8772_42b98653c786 = Current user: \n", opened.Replace("\r", ""));
            string wrong = Do("set TextBox1.Text=abd", "click Button2_MouseUp", "show");
            Assert.Contains("Label3.Text = Password incorrect", wrong);
            Assert.Contains("TextBox1.Text = \n", wrong.Replace("\r", ""));
            Assert.Equal("", SVSecurity.CurrentUser());
            Assert.Contains("Label3.Text = User not found", Do("set ComboBox1.SelectedText=ghost", "click Button2_MouseUp", "show"));
            string right = Do("set ComboBox1.SelectedText=op1", "set TextBox1.Text=abc", "click Button2_MouseUp", "show");
            Assert.Contains("Label3.Text = Login op1 successful", right);
            Assert.Contains("screen: close ScrTemplates\\ScrLoginTpl02", right);
            Assert.Contains("closed ScrLoginTpl02", right);
            Assert.Equal(true, Tag("UPTMAINSCR"));
            Assert.Contains("Func____9636833f_9573_42a7_8772_42b98653c786 = Current user: op1", Do("open ScrLoginTpl02"));

            Assert.Contains("Label4.Text = Current user: op1", Do("open ScrLogoffTpl02", "show"));
            Assert.Contains("Label4.Text = Current user: \n", Do("click Button2_MouseUp", "show").Replace("\r", ""));
            Assert.Equal("", Tag("CURRENTUSER"));
        }

        [Fact]
        public void SetValueDialogWritesOnlyWhenSignedAndAuditsSetAndCancel()
        {
            Do("tag SP1=low");
            string box = Do("open CfrTextBoxSetValueTpl01 tTag=SP1", "click Rectangle1_MouseUp", "show");
            Assert.Contains("Func____5b580b48_ef70_4edb_9cc3_3530468da7ec = low", box);
            Assert.Contains("screen: open ScrCFRTemplates\\ScrCFRSetValueTpl01 SP1", box);

            Assert.Contains("TextBox1.Text = low", Do("open ScrCFRSetValueTpl01 tValue=SP1", "show"));
            string refused = Do("set TextBox1.Text=high", "click Button2_MouseUp", "show");
            Assert.Contains("refused: no user signed in", refused);
            Assert.DoesNotContain("closed", refused);
            Assert.Equal("low", Tag("SP1"));
            Assert.Contains("TextBox1.Text = \n", Do("click Button8_MouseUp", "show").Replace("\r", ""));

            SVSecurity.AddUser("op1", "op1", "abc", "Operator");
            SVSecurity.Login("op1", "abc");
            string signed = Do("set TextBox1.Text=high", "click Button2_MouseUp");
            Assert.Contains("closed ScrCFRSetValueTpl01", signed);
            Assert.Equal("high", Tag("SP1"));
            Do("open ScrCFRSetValueTpl01 tValue=SP1", "click Button9_MouseUp");
            Assert.Equal(new[] { "op1: Set Tag Value: Tag: SP1 - Old Value: low - New Value: high", "op1: Set Tag Value Aborted: Tag: SP1" }, SVSecurity.AuditTrail);
            Assert.Contains("TextBox1.Text = 42.5", Do("tag SP2=42.5", "open ScrCFRSetValueTpl01 tValue=SP2", "show"));
            Do("set TextBox1.Text=40", "click Button2_MouseUp");
            Assert.Equal(40.0, Tag("SP2"));
        }

        [Fact]
        public void EmailAccountsAreCreatedListedAndRemoved()
        {
            string create = Do("open ScrCreateEmailTpl01", "set TextBox3.Text=ops@plant.local", "set TextBox1.Text=a1", "set TextBox2.Text=a1",
                "set TextBox4.Text=mail.plant.local", "set TextBox5.Text=25", "click Button2_MouseUp", "show");
            Assert.Contains("Label3.Text = Email ops@plant.local created successfully", create);
            Assert.Equal(new object[] { "ops@plant.local", "a1", "mail.plant.local", "25" },
                new[] { Tag("EMAIL[0].email"), Tag("EMAIL[0].pass"), Tag("EMAIL[0].smtp"), Tag("EMAIL[0].port") });
            Assert.Contains("Label3.Text = Please re-type passwords", Do("set TextBox3.Text=b@plant.local", "set TextBox1.Text=x", "click Button2_MouseUp", "show"));
            Assert.Equal(1, SVTags.DynamicLength("Email"));

            Assert.Contains("ComboBox1.SelectedText = ops@plant.local", Do("open ScrCreateEmailTpl01", "show"));
            Do("click Button3_MouseUp");
            Assert.Equal(0, SVTags.DynamicLength("Email"));
            Assert.Empty(Obj("ComboBox1").ItemList);
        }
    }
}
