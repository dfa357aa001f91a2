/*
 * Looks up display text by a message identifier.
 */
using System;
using System.Windows.Forms;

namespace Console
{
        public interface IMessages
        {
                string get(string id);
        }
}
