/*
 * A generic singly linked list that keeps references to both its first and last node, so it can
 * add at either end and remove from the front without walking the nodes. A null head means the
 * list is empty, and the head and tail are then null together. The array copy counts the nodes
 * first and then fills the array from head to tail.
 */
using System;

namespace Listy
{
  public class ListaJednokierunkowa<T>
  {
    public ListaJednokierunkowa()
    {
      glowa = ogon = null;
    }

    public Boolean czyPusta()
    {
      return glowa == null;
    }

    public void DodajDoGlowy(T x)
    {
      glowa = new Wezel(x, glowa);
      // The first node added to an empty list is also its tail.
      if (ogon == null) ogon = glowa;
    }

    public void DodajDoOgona(T x)
    {
      // A null tail means the list is empty, so the new node becomes both head and tail.
      if (ogon == null)
        ogon = glowa = new Wezel(x, null);
      else
      {
        ogon.nastepny = new Wezel(x, null);
        ogon = ogon.nastepny;
      }
    }

    public T UsunZPoczatku()
    {
      if (glowa == null)
        throw (new Exception("Nie można usunąć węzła z pustej listy"));

      T wartosc = glowa.dane;
      // Removing the only node must also clear the tail; otherwise the tail would still point at
      // the removed node.
      if (glowa == ogon)
        glowa = ogon = null;
      else
        glowa = glowa.nastepny;

      return wartosc;
    }

    private class Wezel
    {
      public Wezel nastepny;
      public T dane;

      public Wezel(T x, Wezel nastepny)
      {
        this.nastepny = nastepny;
        dane = x;
      }
    }

    private Wezel glowa;
    private Wezel ogon;

    private int LiczbaElementow
    {
      get
      {
        int licznik = 0;
        // The count walks every node on each call, so it costs time in proportion to the length.
        for (Wezel p = glowa; p != null; p = p.nastepny)
          licznik++;
        return licznik;
      }
    }

    public T[] ZamienNaTablice()
    {
      // tworzymy tablicę o odpowiedniej długości
      T[] tablica = new T[LiczbaElementow];
      // Copying from the head gives the array the same order as the list, with the head at index
      // 0.
      Wezel p = glowa;
      int licznik = 0;
      // teraz kopiujemy elementy po kolei
      for (; p != null; p = p.nastepny)
      {
        tablica[licznik] = p.dane;
        licznik++;
      }

      return tablica;
    }
  }
}
