/*
 * Holds an ordered collection of Command objects keyed by their Code, built on CollectionBase so
 * every add, insert and replace goes through the inner List. Add, Insert and the index setter
 * reject a command whose Code is null or empty. After each insert, OnInsertComplete drops one
 * older entry with the same Code, so the newest command takes over that name. Lookups by name scan
 * the list in order and compare Code with ordinal string equality.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Welvovel.Core.Forms
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using System.Drawing.Design;
    using System.ComponentModel;
    using Welvovel.Core.Forms.Components;
    using Welvovel.Core.Forms.DesignEditors;

    [ Serializable]
    [Editor(typeof(Welvovel.Core.Forms.DesignEditors.CommandEditor), typeof(UITypeEditor))]
    public class CommandList : CollectionBase
    {
        public IList<Command> Items = new List<Command>();

        public CommandList() : base() { }

        public bool IsFixedSize { get { return false; } }
        public bool IsReadOnly { get { return false; } }
        /// <summary>
        /// Copies from position 0 and stops when either the items or the array's room after index
        /// run out; with 5 items, index 8 and an array of length 10, only items 0 and 1 are copied.
        /// </summary>
        public void CopyTo(Command[] commands, int index)
        {
            for (int i = 0; i < Count && i + index < commands.Length; i++)
            {
                commands[index + i] = this[i];
            }
        }
        public int Add(Command command)
        {
            CheckName(command);
            return List.Add(command);
        }

        /// <summary>
        /// A null list is ignored. Each item goes through Add, so an unnamed item throws part way,
        /// with the earlier items already added.
        /// </summary>
        public void AddRange(CommandList list)
        {
            if (list == null)
                return; foreach (Command s in list)
            {
                this.Add(s);
            }
        }

        public void AddRange(Command[] commands)
        {
            if (commands == null)
                return; foreach (Command s in commands)
            {
                this.Add(s);
            }
        }

        public bool Contains(Command command)
        {
            return List.Contains(command);
        }

        /// <summary>
        /// Matches on Code rather than on reference, so another Command object with the same Code
        /// counts as present.
        /// </summary>
        public bool Contains(string commandName)
        {
            foreach (Command c in List)
            {
                if (c.Code == commandName)
                    return true;
            } return false;
        }

        public int IndexOf(string commandName)
        {
            for (int i = 0; i < List.Count; i++)
            {
                Command c = List[i] as Command;
                if (c.Code == commandName)
                    return i;
            }
            return -1;
        }

        public int IndexOf(Command command)
        {
            return List.IndexOf(command);
        }

        public void Insert(int index, Command command)
        {
            CheckName(command);
            List.Insert(index, command);
        }

        public void Remove(Command command)
        {
            List.Remove(command);
        }

        public Command this[int index]
        {
            get { return List[index] as Command; }
            set { CheckName(value); List[index] = value; }
        }

        /// <summary>
        /// Read-only lookup by Code; unlike IndexOf, it throws IndexOutOfRangeException naming the
        /// missing code instead of returning -1.
        /// </summary>
        public Command this[string commandName]
        {
            get
            {
                int index = IndexOf(commandName);
                if (index < 0)
                    throw new IndexOutOfRangeException(String.Format("В коллекции отсутствует элемент '{0}'", commandName));
                return List[index] as Command;
            }
        }

        /// <summary>
        /// Runs after every insert, including those made by Add. It skips the new item's own index
        /// and removes the first other item with the same Code, so adding A while A is present
        /// leaves only the new A.
        /// </summary>
        protected override void OnInsertComplete(int index, Object value)
        {
            Command c = value as Command;
            if (c == null)
                return;
            if (Contains(c.Code))
            {
                for (int i = 0; i < Count; i++)
                {
                    if (i != index && this[i].Code == c.Code)
                    {
                        RemoveAt(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the first occurrence of each Code and removes the later ones. j advances only when
        /// nothing is removed, because RemoveAt shifts the next item into position j. For codes
        /// A,B,A,A, the pass with i=0 removes positions 2 and 3, leaving A,B.
        /// </summary>
        public void Normalize()
        {
            for (int i = 0; i < Count; i++)
            {
                int j = i + 1;
                while (j < Count)
                {
                    if (this[j].Code == this[i].Code)
                        RemoveAt(j);
                    else
                        j++;
                } } }

        /// <summary>
        /// Shows each Code followed by a semicolon in a message box whose caption is text, for
        /// example "CommandList items :Open;Save;".
        /// </summary>
        public void Print(String text)
        {
            String printString = "CommandList items :";
            foreach (Command c in this)
                printString += c.Code + ";";
            System.Windows.Forms.MessageBox.Show(printString, text);
        }

        public void UpdateState()
        {
            foreach (Command c in this)
            {
                c.UpdateCommandState();
            }
        }

        /// <summary>
        /// Throws ArgumentException for a null or empty Code. A null command fails earlier, with
        /// NullReferenceException on the Code access.
        /// </summary>
        protected void CheckName(Command command)
        {
            if (command.Code == null || command.Code.Length == 0)
            {
                throw new ArgumentException("Заполните Name");
            }
        }

        public Command[] ToArray()
        {
            return (Command[])InnerList.ToArray(typeof(Command));
        }
    } }
