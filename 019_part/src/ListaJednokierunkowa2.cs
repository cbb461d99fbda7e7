/*
 * Stores items in a head-inserted singly linked chain and enumerates them with a yield iterator
 * from the head onward. The CoDrugi property wraps the list in a nested enumerable that walks the
 * same chain but yields only the second, fourth and later even-positioned nodes.
 */
using System.Collections;
using System.Collections.Generic;

namespace MojaLista
{
    /// <summary>
    /// Lista jednokierunkowa
    /// </summary>
    public class ListaJednokierunkowa2<T> : IEnumerable<T>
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
            glowa = new Wezel(x, glowa);
        }

        public IEnumerator<T> GetEnumerator()
        {
            // The iterator runs lazily, so the head is read when enumeration starts, not when
            // GetEnumerator is called.
            for (Wezel wsk = glowa; wsk != null; wsk = wsk.nastepny)
            {
                yield return wsk.dane;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        class CoDrugiElement : IEnumerable<T>
        {
            ListaJednokierunkowa2<T> lista;

            public CoDrugiElement(ListaJednokierunkowa2<T> lista)
            {
                this.lista = lista;
            }

            public IEnumerator<T> GetEnumerator()
            {
                for (Wezel wsk = lista.glowa; wsk != null; wsk = wsk.nastepny)
                {
                    // The node is advanced here and again by the loop step, so each pass skips one
                    // node; for a, b, c, d it yields b and d, and for a single node it yields
                    // nothing.
                    wsk = wsk.nastepny;
                    if (wsk == null) break;
                    yield return wsk.dane;
                }
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }

        /// <summary>
        /// Each access creates a new view over the same list, so nodes added later appear on the
        /// next enumeration.
        /// </summary>
        public IEnumerable<T> CoDrugi { get { return new CoDrugiElement(this); } }
    }
}
