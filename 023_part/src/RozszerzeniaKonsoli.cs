/*
 * Echoes each console write to a file and logs console input there, wrapping ReadLine text in ###
 * and Read codes in $$$. Dispose(true) closes the file writer once; the finalizer passes false and
 * leaves the writer alone.
 */
using System;
using System.IO;

namespace RozszerzeniaKonsoli
{
public class RozszerzonaKonsola : IDisposable
{
private StreamWriter sw;

protected bool disposed = false;

public RozszerzonaKonsola(string sciezka)
{
// An existing file at this path is overwritten, not appended to.
sw = new StreamWriter(sciezka);
}

public void WriteLine(string s)
{
Console.WriteLine(s);
sw.WriteLine(s);
}
public void WriteLine(string s, params object[] args)
{
Console.WriteLine(s, args);
sw.WriteLine(s, args);
}
public void Write(string s)
{
Console.Write(s);
sw.Write(s);
}
public void Write(string s, params object[] args)
{
Console.Write(s, args);
sw.Write(s, args);
}
public string ReadLine()
{
string s = Console.ReadLine();
// At end of input s is null and the log gets "######".
sw.WriteLine("###{0}###", s);
return s;
}
public Int32 Read()
{
Int32 i = Console.Read();
// End of input returns -1, logged as $$$-1$$$.
sw.WriteLine("$$${0}$$$", i);
return i;
}
protected virtual void Dispose(bool disposing)
{
lock (this)
    {
        if (disposed)
            return;
if (disposing)
        {
    sw.Dispose();
}

        disposed = true;
    }
}

public void Dispose()
{
    Dispose(true);
    GC.SuppressFinalize(this);
}

~RozszerzonaKonsola()
{
    Dispose(false);
}


}
}
