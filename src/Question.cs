/*
 * Holds one question as a president id with clue strings and tracks attempts; Answer counts each
 * try and sets Correct on a matching id.
 */
using System;
using System.Collections.Generic;

namespace Presidents
{
    /// <summary>
    /// Included for future use of presenting a list of questions to the user.
    /// </summary>
    public class Question
    {
        public Question()
        {    }

        public Question(int id, string clue1, string clue2, string clue3)
        {
            PresidentId = id;
            Clues.Add(clue1);
            Clues.Add(clue2);
            Clues.Add(clue3);
        }

        public int PresidentId;
        public bool Answer(int id)
        {
            // Correct is never cleared, so after one right answer, later wrong ids still return
            // true.
            if (id == PresidentId) Correct = true;
            NumTried++;
            return Correct;
        }
        public bool IsValid()
        {
            // Accepts ids 1 through 44 only, and needs a non-empty first clue.
            if(PresidentId>0 && PresidentId<45 && Clues.Count > 0 && !String.IsNullOrEmpty(Clues[0]))
                return true;
            else return false;
        }
        public List<string> Clues = new List<string>(3);
        public int NumTried;
        public bool Correct;

    }
}
