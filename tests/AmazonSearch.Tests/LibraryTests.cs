/*
 * Unit tests for three small controls: the condition combo box's mapping between the Condition
 * value and a sort-parameter string, the number text box's range and integer modes and its Enter
 * handling, and a web control's rendering. Each test builds a fresh control inside a single App.Ui
 * callback and makes all its assertions there.
 */
using System.IO;
using System.Reflection;
using System.Web.UI;
using System.Windows.Forms;
using Xunit;
using Cond = AmazonProductAdvtApi3.Condition;

namespace AmazonSearch.Tests
{
    // Controls are made on the program's UI thread (App.Ui): under Mono the WinForms
    // synchronization context marshals to the first thread that made one.
    [Collection("app")]
    public class ConditionUpComboBoxTests
    {
        [Fact]
        public void ConditionAndSortParameterMapBothWays()
        {
            App.Ui(() =>
            {
                var cb = new ConditionUpComboBox.ConditionUpComboBox();
                // A new box starts at Any, which pairs with the "AmazonNew" sort parameter.
                Assert.Equal(Cond.Any, cb.Condition);
                Assert.Equal("AmazonNew", cb.SortParameter);
                cb.Condition = Cond.Used;
                // Used sits at index 3 and maps to the "Used" parameter.
                Assert.Equal(3, cb.SelectedIndex);
                Assert.Equal("Used", cb.SortParameter);
                cb.SortParameter = "Collectible";
                Assert.Equal(Cond.Collectible, cb.Condition);
                // An unknown parameter falls back to index 0.
                cb.SortParameter = "nonsense";
                Assert.Equal(0, cb.SelectedIndex);
            });
        }

        [Fact]
        public void SetForAmazonLocksNewOnlyUntilReset()
        {
            App.Ui(() =>
            {
                var cb = new ConditionUpComboBox.ConditionUpComboBox();
                // SetForAmazon forces New and locks the box; Reset restores Any and unlocks it.
                cb.SetForAmazon();
                Assert.Equal(Cond.New, cb.Condition);
                Assert.False(cb.Enabled);
                cb.Reset();
                Assert.Equal(Cond.Any, cb.Condition);
                Assert.True(cb.Enabled);
            });
        }
    }

    [Collection("app")]
    public class NumberTextBoxTests
    {
        static TextBox Inner(NumberTextBox.NumberTextBox box)
        {
            // Reads the private inner text box so tests can type into it as a user would.
            return (TextBox)typeof(NumberTextBox.NumberTextBox)
                .GetField("textBox1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        [Fact]
        public void RangeModesRejectOutOfRangeValues()
        {
            App.Ui(() =>
            {
                var box = new NumberTextBox.NumberTextBox();
                box.SetBiggerOrEqualMode(0);
                box.SetSmallerThanMode(10);
                box.CurrentValue = 5;
                // With bounds of 0 or more and less than 10, both 10 and -1 are rejected and the
                // value stays 5.
                box.CurrentValue = 10;
                Assert.Equal(5, box.CurrentValue);
                box.CurrentValue = -1;
                Assert.Equal(5, box.CurrentValue);
                // The old bounds are cleared first; without this, 10 would still fail the earlier
                // "smaller than 10" rule.
                box.OffAllMode();
                box.SetBiggerThanMode(0);
                box.SetSmallerOrEqualMode(10);
                // The bounds are now more than 0 and at most 10, so 0 is rejected and 10 is
                // accepted.
                box.CurrentValue = 0;
                Assert.Equal(5, box.CurrentValue);
                box.CurrentValue = 10;
                Assert.Equal(10, box.CurrentValue);
            });
        }

        [Fact]
        public void IntegerModeTruncates()
        {
            App.Ui(() =>
            {
                var box = new NumberTextBox.NumberTextBox();
                box.SetIntegerMode();
                box.CurrentValue = 3.9;
                // Truncates toward zero: 3.9 gives 3 and -3.9 gives -3, not -4.
                Assert.Equal(3, box.CurrentValue);
                box.CurrentValue = -3.9;
                Assert.Equal(-3, box.CurrentValue);
            });
        }

        [Fact]
        public void EnterCommitsValueAndRaisesUserReturn()
        {
            App.Ui(() =>
            {
                var box = new NumberTextBox.NumberTextBox();
                box.SetBiggerOrEqualMode(0);
                int raised = 0;
                box.UserReturn += (s, e) => raised++;
                // Text that ends with CRLF counts as Enter: it commits the number and raises
                // UserReturn.
                Inner(box).Text = "12\r\n";
                Assert.Equal(12, box.CurrentValue);
                Assert.Equal(1, raised);
                // -4 breaks the "0 or more" rule, so the value stays 12 and the text is reset to
                // "12", yet UserReturn still fires.
                Inner(box).Text = "-4\r\n";
                Assert.Equal(12, box.CurrentValue);
                Assert.Equal("12", Inner(box).Text);
                Assert.Equal(2, raised);
                // A number too large for a double restores the value too.
                Inner(box).Text = new string('9', 400) + "\r\n";
                Assert.Equal("12", Inner(box).Text);
                Assert.Equal(3, raised);
            });
        }
    }

    [Collection("app")]
    public class WebCustomControl1Tests
    {
        [Fact]
        public void RendersItsText()
        {
            App.Ui(() =>
            {
                var c = new NumberTextBox.WebCustomControl1();
                c.Text = "価格 <b>1</b>";
                var sw = new StringWriter();
                c.RenderControl(new HtmlTextWriter(sw));
                // The text is written unencoded, so the markup appears exactly as it was set.
                Assert.Contains("価格 <b>1</b>", sw.ToString());
            });
        }
    }
}
