/*
 * Runs the assembly's entry point with empty arguments while capturing console output, then
 * compares the text with one expected line.
 */
namespace DeepCloneWithAutoMapper.Tests
{
    using System;
    using System.IO;
    using DeepCloneWithAutoMapper.Repositories;
    using Xunit;

    public class ProgramTests
    {
        [Fact]
        public void MainPrintsTheLanguagesOfAllProducts()
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                typeof(ProductRepository).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restoring the writer in finally undoes the redirection even if the entry point
                // throws.
                Console.SetOut(console);
            }

            Assert.Equal("products Processed !en-GB,de-DE,fr-Fr,ru-RU" + Environment.NewLine, output.ToString());
        }
    }
}
