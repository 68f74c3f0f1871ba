/*
 * Runs tutorials against real forms and checks three things. A three-step tutorial is stepped
 * forward to its end and back past its start, by clicking the tutorial form's buttons and through
 * the TutorialManager singleton. A single step's position is checked against its target control.
 * The resource controller is asked for a known key and an unknown one.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SoltaLor.PdfTemplateEditor.Common;
using SoltaLor.PdfTemplateEditor.Forms;
using Xunit;

namespace PdfTemplateEditor.Tests
{
    public class TutorialTests
    {
        private static TutorialForm OpenTutorialForm()
        {
            // SingleOrDefault gives null once the tutorial form has closed and throws if two are
            // open, so each start must leave only one form open.
            return Application.OpenForms.OfType<TutorialForm>().SingleOrDefault();
        }

        [Fact]
        public void TutorialOfThreeStepsGoesToItsEndAndBackPastItsStart()
        {
            using (Form owner = new Form())
            {
                owner.Show();
                Tutorial tutorial = TutorialManager.Instance.CreateTutorial("THREE_STEPS");
                foreach (string head in new[] { "One", "Two", "Three" })
                {
                    tutorial.CreateNewStep(head, head + " text", owner, "", "", 0, 0, TutorialStep.OrientationEnum.TopLeftArrow);
                }

                TutorialManager.Instance.StartTutorial(owner, "THREE_STEPS");
                TutorialForm form = OpenTutorialForm();
                Assert.Equal("One", form.HeadLine.Text);
                // On the first step Back is disabled; on the last step Next reads Finish, and
                // clicking it closes the form.
                Assert.False(form.BackButton.Enabled);

                form.NextButton.PerformClick();
                form.NextButton.PerformClick();
                Assert.Equal("Three", form.HeadLine.Text);
                Assert.Equal("Finish", form.NextButton.Text);
                form.NextButton.PerformClick();
                Assert.Null(OpenTutorialForm());

                // Starting the tutorial again begins at step One, not where the first run ended.
                TutorialManager.Instance.StartTutorial(owner, "THREE_STEPS");
                form = OpenTutorialForm();
                form.NextButton.PerformClick();
                Assert.Equal("Two", form.HeadLine.Text);
                form.BackButton.PerformClick();
                Assert.Equal("One", form.HeadLine.Text);
                // Moving back from the first step ends the tutorial and closes its form.
                TutorialManager.Instance.MovePrevious();
                Assert.Null(OpenTutorialForm());
            }
        }

        [Fact]
        public void StepPointsAtItsControlMovedByItsOffsets()
        {
            using (Form owner = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(100, 80) })
            {
                Button target = new Button { Location = new Point(30, 40) };
                owner.Controls.Add(target);
                owner.Show();
                Tutorial tutorial = new Tutorial("STEP");
                tutorial.CreateNewStep("Head", "Text", target, "", "", -5, 12, TutorialStep.OrientationEnum.BottomRightArrow);
                tutorial.Start();

                // The step points at the top right corner of its target in screen coordinates,
                // shifted by its offsets of -5 and 12, and follows the target when the owner form
                // moves.
                Point screen = target.PointToScreen(new Point(target.Width, 0));
                Assert.Equal(new Point(screen.X - 5, screen.Y + 12), tutorial.CurrentStep.Location);
                owner.Location = new Point(150, 120);
                screen = target.PointToScreen(new Point(target.Width, 0));
                Assert.Equal(new Point(screen.X - 5, screen.Y + 12), tutorial.CurrentStep.Location);
            }
        }

        [Fact]
        public void ResourceControllerGivesTheTextOfAKey()
        {
            Assert.Equal("Object browser", ResourceController.Instance.GetString("OBJECT_BROWSER"));
            // An unknown key comes back as the key itself.
            Assert.Equal("NO_SUCH_KEY", ResourceController.Instance.GetString("NO_SUCH_KEY"));
        }
    }
}
