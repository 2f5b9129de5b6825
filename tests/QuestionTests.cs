/*
 * Checks Question: Answer reports whether a guess matches the stored number, counts every call and
 * stays true once right; IsValid accepts 1 and 44 but not 0 or 45, and rejects an empty first
 * clue.
 */
using Xunit;

namespace Presidents
{
    public class QuestionTests
    {
        [Fact]
        public void AnswerCountsEveryTryAndKeepsCorrect()
        {
            Question question = new Question(16, "Gettysburg", null, null);
            Assert.False(question.Answer(1));
            Assert.True(question.Answer(16));
            // A wrong guess after the right one still returns true.
            Assert.True(question.Answer(2));
            Assert.Equal(3, question.NumTried);
        }

        [Theory]
        [InlineData(1, "clue", true)]
        [InlineData(44, "clue", true)]
        [InlineData(0, "clue", false)]
        [InlineData(45, "clue", false)]
        [InlineData(16, "", false)]
        public void IsValidNeedsIdInRangeAndFirstClue(int id, string clue1, bool valid)
        {
            Assert.Equal(valid, new Question(id, clue1, null, null).IsValid());
        }
    }
}
