using System;

namespace Galbemex.Core.Text
{
    /// <summary>A source of the command line being typed at the AppConsole prompt.</summary>
    public interface IConsoleInput
    {
        string CurrentCommand { get; }

        /// <summary>Called when Enter ends the line.</summary>
        void EndInput();
    }

    /// <summary>The command line shown at the prompt, redrawn in place.</summary>
    public abstract class ConsoleInput : IConsoleInput
    {
        private string text = "";
        private int drawnLength;

        public virtual string CurrentCommand
        {
            get { return text; }
            set { text = value ?? ""; }
        }

        public virtual void EndInput()
        {
            Console.WriteLine();
            drawnLength = 0;
        }

        public void Redraw()
        {
            Console.Write("\r" + text + new string(' ', Math.Max(0, drawnLength - text.Length)) + "\r" + text);
            drawnLength = text.Length;
        }
    }

    /// <summary>The line as typed: printable keys are added, Backspace removes the last one.</summary>
    public class CurrentCommand : ConsoleInput
    {
        public void ProcessKey(ConsoleKeyInfo key)
        {
            if (key.Key == ConsoleKey.Backspace)
            {
                if (CurrentCommand.Length > 0)
                    CurrentCommand = CurrentCommand.Substring(0, CurrentCommand.Length - 1);
            }
            else if (key.KeyChar != '\0' && !char.IsControl(key.KeyChar))
            {
                CurrentCommand += key.KeyChar;
            }
            Redraw();
        }

        /// <summary>Shows the typed line again after browsing history or completions.</summary>
        public void Restore()
        {
            Redraw();
        }

        public void OnCommandExecuted(string command)
        {
            CurrentCommand = "";
        }
    }

    /// <summary>The commands executed at the prompt, browsed with the arrow and page keys.</summary>
    public class ConsoleCommandHistory : ConsoleInput
    {
        private readonly System.Collections.Generic.List<string> history = new System.Collections.Generic.List<string>();
        private int position;

        public void OnCommandExecuted(string command)
        {
            if (!string.IsNullOrEmpty(command) && (history.Count == 0 || history[history.Count - 1] != command))
                history.Add(command);
        }

        public void StartBrowsing(string current)
        {
            position = history.Count;
            CurrentCommand = current;
        }

        public void ProcessKey(ConsoleKeyInfo key)
        {
            if (history.Count == 0)
                return;
            switch (key.Key)
            {
                case ConsoleKey.UpArrow: position = Math.Max(0, position - 1); break;
                case ConsoleKey.DownArrow: position = Math.Min(history.Count - 1, position + 1); break;
                case ConsoleKey.PageUp: position = 0; break;
                case ConsoleKey.PageDown: position = history.Count - 1; break;
            }
            CurrentCommand = history[position];
            Redraw();
        }

        public void Clear()
        {
            history.Clear();
        }

        public void Show()
        {
            for (int i = 0; i < history.Count; i++)
                Console.WriteLine("{0}: {1}", i + 1, history[i]);
        }
    }
}
