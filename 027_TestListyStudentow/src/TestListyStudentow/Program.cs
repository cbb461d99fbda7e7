/*
 * Builds a list of three scholarship holders from an array, asks the user for an index number,
 * looks that student up through the list's string indexer and prints the result. It then assigns a
 * new student through the same indexer under index "2222" and prints position 1.
 */
using System;
using Studenci;

namespace TestListyStudentow {
    class Program {
        static void Main(string[] args) {
            string ListaNapis = "Lista stypendystów";
            ListaStudentow lista;
            Student[] StypendysciTab = new Student [3];

            StypendysciTab [0] = new Student("Jan", "Kowalski", "1111");
            StypendysciTab[1] = new Student("Jacek", "Wiśniewski", "2222");
            StypendysciTab[2] = new Student("Anna", "Nowak", "3333");

            lista = new ListaStudentow(ListaNapis, StypendysciTab);

            //Wyszukanie studenta
            Console.Write("Podaj numer indeksu: ");
            string szukanyIndeks = Console.ReadLine();

            // A null result is taken to mean the index is not on the list.
            Student wyszukany = lista[szukanyIndeks];

            if (wyszukany == null)
                Console.WriteLine("Student o podanym numerze indeksu nie jest stypendystą");
            else {
                new StudentDlaKonsoli(wyszukany).WypiszStudenta();

                Console.WriteLine(" jest stypendystą");
            }
            
            //Nadpisanie stypendysty o indeksie 2222
            Student NowyStypendysta = new Student("Joanna", "Maj", "4444");
            lista["2222"] = NowyStypendysta;
            // Position 1 is where the "2222" student sat in the array, so this shows whether the
            // assignment replaced that entry.
            new StudentDlaKonsoli(lista[1]).WypiszStudenta();

            Console.ReadKey();
        }
    }
}
