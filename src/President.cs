namespace Presidents
{
    /// <summary>
    /// One US President as read from the president list file.
    /// </summary>
    public class President
    {
        public President(string firstName, string lastName, string order)
        {
            FirstName = firstName;
            LastName = lastName;
            Order = order;
        }

        public string FirstName;
        public string LastName;
        public string Order;
    }
}
