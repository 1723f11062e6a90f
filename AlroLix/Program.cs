/*
 * Entry point that starts the Paul application on an STA thread.
 */
using System;

namespace AlroLix
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            AlroLix.Units.AlroLix.StartPaulApplication();
        }
    }
}
