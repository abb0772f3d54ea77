using System;

namespace QuasaLin
{
    /// <summary>
    /// Raised while a card is saved to stop the save with a message for the user.
    /// </summary>
    public class ExceptionQry : Exception
    {
        public ExceptionQry(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Raised when an entry cannot be saved because of an account, or when a handler rejects the save.
    /// </summary>
    public class ExceptionAccount : Exception
    {
        public ExceptionAccount(string message) : base(message)
        {
        }
    }
}
