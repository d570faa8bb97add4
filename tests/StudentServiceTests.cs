/*
 * Tests the student lookup two ways: in process, and through a separately launched server reached
 * over HTTP by a generated channel. The second test starts the server, waits for its ready prompt,
 * calls it, then sends a keystroke and expects it to exit.
 */
using System;
using System.Diagnostics;
using System.ServiceModel;
using StudentServiceLib;
using Xunit;

public class StudentServiceTests
{
    [Fact]
    public void GetStudentMatchesKnownNamesCaseSensitively()
    {
        StudentService service = new StudentService();
        // Lowercase "bob" maps to "BCA", while "Alice" and null both get "BE".
        Assert.Equal("BCA", service.GetStudent("bob").Department);
        Student other = service.GetStudent("Alice");
        Assert.Equal("Alice", other.Name);
        Assert.Equal("BE", other.Department);
        Student none = service.GetStudent(null);
        Assert.Null(none.Name);
        Assert.Equal("BE", none.Department);
    }

    [Fact]
    public void ServerAnswersOnItsEndpointUntilAKeyIsPressed()
    {
        // script runs the server under a pseudo-terminal, so key reads work with redirected input.
        ProcessStartInfo start = new ProcessStartInfo("script", "-qfec \"mono StudentServer.exe\" /dev/null");
        start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
        start.UseShellExecute = false;
        start.RedirectStandardInput = true;
        start.RedirectStandardOutput = true;
        Process server = Process.Start(start);
        try
        {
            string line;
            // A null line means output ended before the prompt appeared.
            while ((line = server.StandardOutput.ReadLine()) != null && !line.Contains("Press any key")) { }
            Assert.NotNull(line);
            IStudentService client = new ChannelFactory<IStudentService>(new BasicHttpBinding(),
                "http://localhost:8733/StudentService").CreateChannel();
            Student alice = client.GetStudent("alice");
            Assert.Equal("MCA", alice.Department);
            Assert.Equal(3, alice.Year);
            // The saved student must be returned by the same server's next lookup.
            client.SaveStudent(new Student { Name = "carol", Department = "MBA", Year = 2 });
            Student carol = client.GetStudent("carol");
            Assert.Equal("MBA", carol.Department);
            Assert.Equal(2, carol.Year);
            server.StandardInput.Write("x");
            // Without the flush the key may stay buffered and the server never exits.
            server.StandardInput.Flush();
            Assert.True(server.WaitForExit(10000));
        }
        finally
        {
            // Stops a server left running after a failed assertion.
            if (!server.HasExited) server.Kill();
        }
    }
}
