/*
 * Keeps a list of EState entries and answers which states may follow a given state. Entries are
 * added singly or from an array, and removed by object or by Id. GetNextStates finds the first
 * entry whose Id matches and returns its PIds as an int array.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models;


namespace Obnorix.Commons.Utilities
{
    public class EStateMachine
    {
        private IList<EState> list;

        public EStateMachine()
        {
            list = new List<EState>();
        }

        /// <summary>
        /// A null array throws NullReferenceException in the foreach. Duplicate entries are kept,
        /// but GetNextStates only ever sees the earliest of them.
        /// </summary>
        public void AddStates(EState[] states)
        {
            foreach (EState state in states)
            {
                list.Add(state);
            }
        }

        public void AddState(EState state)
        {
            list.Add(state);
        }

        public void RemoveState(EState state)
        {
            list.Remove(state);
        }
        public void RemoveStateAt(int stateid)
        {
            // Removes only the first entry with that Id. The break right after Remove is required,
            // because continuing a foreach over a list that was just modified throws
            // InvalidOperationException.
            foreach (EState estat in list)
            {
                if (estat.Id == stateid)
                {
                    list.Remove(estat);
                    break;
                }
            }
        }

        public void Clear()
        {
            list.Clear();
        }

        /// <summary>
        /// No match, or a match whose PIds is null, gives the one-element array {0} rather than
        /// null; for example, an empty list and currState 5 give {0}. The cast requires PIds to
        /// hold an int array.
        /// </summary>
        public int[] GetNextStates(int currState)
        {
            Object temp=null;
            if (list.Count > 0)
            {
                foreach(EState estat in list)
                {
                    if (estat.Id == currState)
                    {
                        temp = estat.PIds; ;
                        break;
                    }
                }
            }
            if (temp != null)
            {
                return (int[])temp;
            }
            else
            {
                return new int[] { 0 };
            }
        }
    }
}
