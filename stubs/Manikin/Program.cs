// Stand-in for the CPR manikin: a console program on loopback TCP in place of the Bluetooth serial link.
// Usage: mono Manikin.exe PORT FRAMES_FILE
// FRAMES_FILE: one 12-byte frame a line (12 numbers 0-255), '#' comments and blank lines skipped.
// Sends one frame every 50 ms from accept on: idle until a run command (mode 1), then the file's frames,
// then idle. Mode 2 holds the file's place, mode 1 resumes, mode 0 rewinds. Prints each 7-byte command.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

static class Program
{
    static readonly byte[] Idle = { 0, 0, 0, 0, 100, 0, 0, 0, 1, 0, 0, 55 };

    static void Main(string[] args)
    {
        List<byte[]> frames = new List<byte[]>();
        foreach (string line in File.ReadAllLines(args[1]))
        {
            string text = line.Split('#')[0].Trim();
            if (text.Length != 0)
                frames.Add(text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(byte.Parse).ToArray());
        }
        TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("listening on 127.0.0.1:{0}, {1} frames", args[0], frames.Count);
        while (true)
        {
            using (Socket client = listener.AcceptSocket())
            {
                Console.WriteLine("connected");
                Serve(client, frames);
                Console.WriteLine("disconnected");
            }
        }
    }

    static void Serve(Socket client, List<byte[]> frames)
    {
        byte[] command = new byte[7];
        int got = 0, mode = 0, next = 0;
        try
        {
            while (true)
            {
                while (client.Available > 0)
                {
                    got += client.Receive(command, got, command.Length - got, SocketFlags.None);
                    if (got < command.Length)
                        continue;
                    got = 0;
                    Console.WriteLine(string.Join(" ", command));
                    mode = command[0];
                    if (mode == 0)
                        next = 0;
                }
                if (client.Poll(0, SelectMode.SelectRead) && client.Available == 0)
                    return; // the program closed the connection
                client.Send(mode == 1 && next < frames.Count ? frames[next++] : Idle);
                Thread.Sleep(50);
            }
        }
        catch (SocketException) { }
    }
}
