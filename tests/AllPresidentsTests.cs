/*
 * Checks that AllPresidents.GetPresident turns a presidency number into its record, shares one
 * record between Cleveland's two terms, and gives null for 0, 45 or an empty list. It also checks
 * that MainForm's label follows its number box. The empty-list test clears the shared static
 * TheList, then restores it so the other tests see the full list.
 */
using System.Collections.Generic;
using Xunit;

namespace Presidents
{
    /// <summary>
    /// Kept in one class, as one test empties AllPresidents.TheList for a while.
    /// </summary>
    public class AllPresidentsTests
    {
        [Theory]
        [InlineData(1, "George", "Washington")]
        [InlineData(22, "Grover", "Cleveland")]
        [InlineData(23, "Benjamin", "Harrison")]
        [InlineData(25, "William", "McKinley")]
        [InlineData(44, "Barack", "Obama")]
        public void GetPresidentMapsOrderToRecord(int order, string firstName, string lastName)
        {
            President president = AllPresidents.GetPresident(order);
            Assert.Equal(firstName, president.FirstName);
            Assert.Equal(lastName, president.LastName);
        }

        [Fact]
        public void GetPresidentGivesClevelandOneRecordAndNullOutOfRange()
        {
            // Assert.Same compares references, so 22 and 24 must return the very same object, not
            // two equal copies.
            Assert.Same(AllPresidents.GetPresident(22), AllPresidents.GetPresident(24));
            Assert.Null(AllPresidents.GetPresident(0));
            Assert.Null(AllPresidents.GetPresident(45));
        }

        [Fact]
        public void GetPresidentGivesNullOnEmptyList()
        {
            List<President> records = new List<President>(AllPresidents.TheList);
            AllPresidents.TheList.Clear();
            try
            {
                Assert.Null(AllPresidents.GetPresident(1));
                Assert.Null(AllPresidents.GetPresident(24));
            }
            finally
            {
                // Restoring in finally keeps the list whole even when an assertion above throws.
                AllPresidents.TheList.AddRange(records);
            }
        }

        [Fact]
        public void MainWindowShowsChosenPresident()
        {
            MainForm form = new MainForm();
            Assert.Equal("George Washington", form.NameLabel.Text);
            // Setting Value raises ValueChanged, which reruns OrderChanged; 45 is accepted because
            // NumericUpDown's default Maximum is 100.
            form.OrderBox.Value = 24;
            Assert.Equal("Grover Cleveland", form.NameLabel.Text);
            form.OrderBox.Value = 45;
            Assert.Equal("", form.NameLabel.Text);
        }
    }
}
