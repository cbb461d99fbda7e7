/*
 * Keeps items in a singly linked chain of nodes where each new item becomes the head, so
 * enumeration yields items in reverse order of insertion. GetEnumerator hands a nested enumerator
 * the list itself, which starts at the head on its first MoveNext and follows the next links until
 * null.
 */
using System.Collections;
using System.Collections.Generic;

namespace MojaLista
{
    /// <summary>
    /// Lista jednokierunkowa
    /// </summary>
    public class ListaJednokierunkowa1<T>: IEnumerable<T>
    {
        private class Wezel
        {
            public T dane;
            public Wezel nastepny;
            public Wezel(T x, Wezel nastepny)
            {
                this.nastepny = nastepny;
                dane = x;
            }
        }

        Wezel glowa = null;

        public void DodajDoGlowy(T x)
        {
            // The new node links to the old head, so adding is constant time; adding 1, 2, 3 gives
            // the chain 3, 2, 1.
            glowa = new Wezel(x,glowa);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return new ListaJednokierunkowa1Enumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        class ListaJednokierunkowa1Enumerator : IEnumerator<T>
        {
            ListaJednokierunkowa1<T> lista;
            /// <summary>
            /// Null means the position before the first node; Reset restores it so the next
            /// MoveNext starts at the head again.
            /// </summary>
            Wezel tmp = null;

            public ListaJednokierunkowa1Enumerator(ListaJednokierunkowa1<T> lista)
            {
                this.lista = lista;
            }

            public T Current
            {
                get { return tmp.dane; }
            }

            public void Dispose()
            {
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            public bool MoveNext()
            {
                // The head is read here, not in the constructor, so items added before the first
                // MoveNext are seen.
                if (tmp == null) tmp = lista.glowa;
                else tmp = tmp.nastepny;
                return tmp != null;
            }

            public void Reset()
            {
                tmp = null;
            }
        }

    }
}
