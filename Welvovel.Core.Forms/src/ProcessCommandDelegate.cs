/*
 * Declares the signature of handlers that process a command, receiving the sender and plain
 * EventArgs.
 */
using System;

namespace Welvovel.Core.Forms
{
    public delegate void ProcessCommandEventHandler(Object sender, EventArgs e);
}
