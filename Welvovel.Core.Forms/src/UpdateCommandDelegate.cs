/*
 * Declares the signature of handlers that update a command, receiving the sender and an
 * UpdateCommandEventArgs.
 */
using System;

namespace Welvovel.Core.Forms
{
    public delegate void UpdateCommandEventHandler(Object sender, UpdateCommandEventArgs e);
}
