/*
 * Helpers for the UI tests. NewSave gives each test a private copy of the test save and points the
 * program's settings at it. Get and Call reach private fields and methods by name through
 * reflection. Answering runs an action and closes each modal dialog that opens during it, using
 * the results it was given in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Rimifier.Properties;

namespace Rimifier.Tests
{
    /// <summary>
    /// Test helpers: a fresh copy of the test save selected as the program selects it, reflection
    /// into the forms' private members, and answering the modal dialogs a job opens.
    /// </summary>
    internal static class Harness
    {
        public static string NewSave()
        {
            // A GUID folder per call keeps each test's save and backups apart from the others.
            var folder = Path.Combine(Path.GetTempPath(), "rimifier-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, "Colony.rim");
            File.Copy(Path.Combine(NUnit.Framework.TestContext.CurrentContext.TestDirectory, "Data", "Colony.rim"), path);
            Settings.Default.SelectedSaveFilePath = path;
            // This is plain concatenation, not Path.Combine, so the resource text is joined
            // directly to the folder name.
            Settings.Default.BackupSaveFilePath = folder + Resources.RimWorldSaveFileBackupLocation;
            return path;
        }

        public static T Get<T>(object owner, string name)
        {
            // A field name that does not exist yields a null FieldInfo, so the test fails with a
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            // Only the name and the argument count are matched, so among overloads with the same
            // count the first one found wins.
            var method = owner.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                              .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try
            {
                return method.Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                // The inner exception is rethrown so the test sees the program's own exception
                // rather than the reflection wrapper.
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Runs the action; each modal form it opens is answered with the next result, in order.
        /// Returns the forms that were answered.
        /// </summary>
        public static List<Form> Answering(Action action, params DialogResult[] results)
        {
            // Forms already open, such as the screen under test, are noted here so they are never
            // taken for dialogs.
            var before = Application.OpenForms.Cast<Form>().ToList();
            var answered = new List<Form>();
            // This timer ticks on the UI thread. A dialog opened with ShowDialog pumps messages,
            // so ticks keep arriving while the action is blocked inside it.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
                              {
                                  var modal = Application.OpenForms.Cast<Form>()
                                                         .FirstOrDefault(f => f.Modal && f.Visible && !before.Contains(f) && !answered.Contains(f));
                                  // Once every result has been used, any further dialogs are left
                                  // open.
                                  if (modal == null || answered.Count == results.Length)
                                      return;
                                  var result = results[answered.Count];
                                  answered.Add(modal);
                                  // OK clicks the accept button so the form's own OK handling
                                  // runs. Any other result just sets DialogResult, which closes
                                  // the modal form.
                                  if (result == DialogResult.OK && modal.AcceptButton != null)
                                      modal.AcceptButton.PerformClick();
                                  else
                                      modal.DialogResult = result;
                              };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer is disposed even when the action throws, so it cannot answer dialogs
                // from later tests.
                timer.Dispose();
            }
            return answered;
        }
    }
}
