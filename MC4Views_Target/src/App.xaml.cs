/*
 * Declares the WPF application class, which adds nothing to Application.
 */
using System.Security.Permissions;
using System.Windows;

namespace MC4Views_Target
{
    public class App : Application
    {
    }
}
