// The start of SilverlightBusinessApplicationDemo.Web outside a web host. It does the host's part
// (WCF RIA Services in ASP.NET) and no more: the program's Web.config is its configuration,
// |DataDirectory| is App_Data under the working directory (the web root, as `dotnet run` starts
// it), and each command creates the real service and calls the operation it names.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using SilverlightBusinessApplicationDemo.Web;

internal static class Program
{
    private const string Usage =
        "usage: register <userName> <email> <password> <question> <answer> [friendlyName]\n" +
        "       login <userName> <password>\n" +
        "       members";

    private static int Main(string[] args)
    {
        AppDomain.CurrentDomain.SetData("DataDirectory", Path.Combine(Environment.CurrentDirectory, "App_Data"));
        string command = args.Length > 0 ? args[0] : string.Empty;
        if (command == "register" && (args.Length == 6 || args.Length == 7))
        {
            return Register(args);
        }
        if (command == "login" && args.Length == 3)
        {
            return Login(args[1], args[2]);
        }
        if (command == "members" && args.Length == 1)
        {
            return Members();
        }
        Console.Error.WriteLine(Usage);
        return 2;
    }

    private static int Register(string[] args)
    {
        var registration = new RegistrationData
        {
            UserName = args[1], Email = args[2], Question = args[4], Answer = args[5], FriendlyName = args.Length > 6 ? args[6] : null
        };
        IEnumerable<ValidationResult> errors;
        // Validated as the RIA runtime does before it invokes the operation.
        object status = new UserRegistrationService().Invoke("CreateUser", new object[] { registration, args[3] }, out errors);
        foreach (ValidationResult error in errors)
        {
            Console.WriteLine(error.ErrorMessage);
        }
        if (status == null)
        {
            return 1;
        }
        Console.WriteLine(status);
        return (CreateUserStatus)status == CreateUserStatus.Success ? 0 : 1;
    }

    private static int Login(string userName, string password)
    {
        var service = new AuthenticationService();
        if (service.Login(userName, password, false, null) == null)
        {
            Console.WriteLine("Login failed: wrong user name or password.");
            return 1;
        }
        Print("Signed in", service.GetUser());
        Print("Signed out", service.Logout());
        return 0;
    }

    private static void Print(string heading, User user)
    {
        Console.WriteLine("{0}: Name='{1}' DisplayName='{2}' Roles=[{3}]", heading, user.Name, user.DisplayName, string.Join(", ", user.Roles));
    }

    private static int Members()
    {
        foreach (var member in new RalsavoDomainService().GetRalsavoUsers().AsEnumerable().OrderBy(user => user.username))
        {
            Console.WriteLine("{0}\t{1} {2}\t{3}\tjoined {4:yyyy-MM-dd}", member.username, member.firstname, member.lastname, member.address, member.datejoined);
        }
        return 0;
    }
}
