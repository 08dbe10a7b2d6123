/*
 * Checks that ContactAddTools.ConnectionString opens a SQLite database, and that data/everyday.dat
 * under the application base directory is not empty afterwards.
 */
using System;
using System.Data.SQLite;
using System.IO;
using ContactAdd;
using Xunit;

public class ContactAddToolsTests
{
    [Fact]
    public void ConnectionStringOpensShippedDataFile()
    {
        using (var connection = new SQLiteConnection(ContactAddTools.ConnectionString))
        {
            connection.Open();
            // IF NOT EXISTS lets this succeed whether or not the table already exists.
            new SQLiteCommand("CREATE TABLE IF NOT EXISTS contact (name TEXT)", connection).ExecuteNonQuery();
        }
        Assert.NotEqual(0, new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data/everyday.dat")).Length);
    }
}
