/*
 * Opens e-mail for the first argument and the website for the second, then prints the connection
 * string.
 */
using System;
using ContactAdd;
using UserControlsContact;

class Program
{
    static void Main(string[] args)
    {
        ContactTools.LaunchEmail(args[0]);
        ContactTools.LaunchWebsite(args[1]);
        Console.WriteLine(ContactAddTools.ConnectionString);
    }
}
