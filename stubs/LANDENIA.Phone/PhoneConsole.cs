// Stand-in for the phone's screen and touch input: what the user sees is written as text, what the user does is read as lines.
namespace LANDENIA.Phone
{
    /// <summary>
    /// The phone's screen output and its modal questions (dialogs waiting for the user's answer).
    /// </summary>
    public sealed class PhoneConsole
    {
        private readonly TextWriter _output;
        private TaskCompletionSource<string> _pendingAnswer;

        public PhoneConsole(TextWriter output)
        {
            _output = output;
        }

        /// <summary>Raised (on the UI thread) when a dialog waits for the user's answer.</summary>
        public event EventHandler AnswerWanted;

        /// <summary>Whether a dialog waits for the user's answer.</summary>
        public bool IsAnswerPending => _pendingAnswer != null;

        /// <summary>Writes a line of the phone's screen.</summary>
        public void WriteLine(string text)
        {
            lock (_output)
            {
                _output.WriteLine(text);
                _output.Flush();
            }
        }

        /// <summary>Waits for the user's answer to the dialog shown.</summary>
        public Task<string> AskAsync()
        {
            _pendingAnswer = new TaskCompletionSource<string>();
            AnswerWanted?.Invoke(this, EventArgs.Empty);
            return _pendingAnswer.Task;
        }

        /// <summary>Gives the user's answer to the dialog shown.</summary>
        public void Answer(string answer)
        {
            var pending = _pendingAnswer;
            _pendingAnswer = null;
            pending?.SetResult(answer);
        }

        /// <summary>Reads a yes/no answer.</summary>
        public static bool IsYes(string answer)
        {
            var a = (answer ?? "").Trim().ToLowerInvariant();
            return a is "y" or "yes" or "ok" or "accept" or "1" or "true" or "はい";
        }
    }
}
