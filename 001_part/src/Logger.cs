using System.Windows.Forms;
using tpv;

// <summary>
// Defines the <see cref="Logger" />.
// </summary>
public static class Logger
{
    #region FIELDS

    /// <summary>
    /// Defines the _logWriter.
    /// </summary>
    private static LogWriter _logWriter;

    #endregion

    #region METHODS

    /// <summary>
    /// The Start.
    /// </summary>
    public static void Start()
    {
        // Creates the writer only once, so repeated Start calls keep the running instance.
        if (_logWriter == null)
        {
            _logWriter = new LogWriter();
            _logWriter.anu();
        }
    }

    /// <summary>
    /// The Stop.
    /// </summary>
    public static void Stop()
    {
        if (_logWriter != null)
        {
            _logWriter.anv();
            // Clearing the field turns later writes into no-ops and lets Start create a new
            // writer.
            _logWriter = null;
        }
    }

    /// <summary>
    /// The WriteLine.
    /// </summary>
    /// <param name="message">The message<see cref="string"/>.</param>
    public static void WriteLine(string message)
    {
        // Messages are dropped without notice before Start and after Stop.
        if (_logWriter != null)
        {
            LogWriter bar = _logWriter;
            string s = message;
            bar.anw(s);
        }
    }

    /// <summary>
    /// The WriteMessage.
    /// </summary>
    /// <param name="message">The message<see cref="string"/>.</param>
    /// <param name="typeOfMessage">The typeOfMessage<see cref="TypeOfMessage"/>.</param>
    public static void WriteMessage(string message, TypeOfMessage typeOfMessage)
    {
        if (_logWriter != null)
        {
            LogWriter bar = _logWriter;
            string s = message;
            TypeOfMessage enumTypeOfMessage = typeOfMessage;
            bar.any(s, enumTypeOfMessage);
        }
    }

    /// <summary>
    /// The Flush.
    /// </summary>
    public static void Flush()
    {
        if (_logWriter != null)
        {
            _logWriter.anx(0);
        }
    }

    /// <summary>
    /// The Reset.
    /// </summary>
    public static void Reset()
    {
        if (_logWriter != null)
        {
            // Passes 0 to anx, the same call Flush makes.
            _logWriter.anx(0);
        }
    }

    #endregion
}
