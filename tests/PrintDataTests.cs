/*
 * Checks the PJL header and print stream the manager builds from a job name, file type, caller PJL
 * and up to three integer parameters. Outputs are read back as ASCII and matched against
 * HeaderPattern. RawPrintTests reuses that pattern, so a change to the header layout has to be
 * mirrored in both places.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtStartJobNS;
using Xunit;

namespace DRADEVIO.OpenAPISDK.Tests
{
    public class PrintDataTests
    {
        /// <summary>
        /// The universal exit language sequence that begins a PJL stream; the caller PJL and the
        /// test files both start with it.
        /// </summary>
        internal const string UEL = "\u001b%-12345X";
        /// <summary>
        /// Returns a new stream on every read, so each call gets one positioned at the start; a
        /// shared stream would be left at its end by the first call that read it.
        /// </summary>
        internal static MemoryStream PJL { get { return Ascii(UEL + "@PJL SET COPIES = 2\r\n"); } }

        internal static MemoryStream Ascii(string text)
        {
            return new MemoryStream(Encoding.ASCII.GetBytes(text));
        }

        internal static string Read(Stream stream)
        {
            // Assumes the result is a MemoryStream; ToArray returns all of its bytes whatever the
            // current position.
            return Encoding.ASCII.GetString(((MemoryStream)stream).ToArray());
        }

        /// <summary>
        /// The header GetPrintDataStream and CreatePJLStream build, with the time in the DRIVERJOBID as a pattern.
        /// </summary>
        internal static string HeaderPattern(string language)
        {
            // Everything is escaped except the 14 hex digits after the fixed ID prefix. With
            // parameters { 7, 9 }, the header states a count of 2 and then one numbered line per
            // value. These lines come after the caller PJL and before the job ID, name and
            // language line.
            return Regex.Escape(UEL + "@PJL SET COPIES = 2\r\n"
                + "@PJL SET PULLPRINTPARAMNUM = 2\r\n@PJL SET PULLPRINTPARAM1 = 7\r\n@PJL SET PULLPRINTPARAM2 = 9\r\n"
                + "@PJL SET DRIVERJOBID = \"ACDE48120000") + "[0-9A-F]{14}" + Regex.Escape("\"\r\n@PJL SET JOBNAME = \"job\"\r\n" + language);
        }

        [Fact]
        public void CreatePJLStream_WritesGivenPJLThenParametersJobIdNameAndLanguage()
        {
            MainControlManager manager = new MainControlManager("127.0.0.1");

            PJLData pcl = manager.CreatePJLStream("job", PrintFileTypes.PCL, PJL, "12", new[] { 7, 9 });
            PJLData xps = manager.CreatePJLStream("job", PrintFileTypes.XPS, PJL, "12", new[] { 7, 9 });

            Assert.Matches("^" + HeaderPattern("@PJL ENTER LANGUAGE = PCL\r\n") + "$", Read(pcl.PJLStream));
            // XPS gets no ENTER LANGUAGE line, so its header ends right after JOBNAME.
            Assert.Matches("^" + HeaderPattern("") + "$", Read(xps.PJLStream));
            // The returned ID is the same 26 characters that are written into the header.
            Assert.Matches("^ACDE48120000[0-9A-F]{14}$", pcl.DriverJobID);
        }

        [Fact]
        public void GetPrintDataStream_FileWithoutPJLIsCopiedWholeWithFooter()
        {
            MainControlManager manager = new MainControlManager("127.0.0.1");

            PrintData data = manager.GetPrintDataStream("job", PrintFileTypes.PDF, Ascii("%PDF-1.4 body"), PJL, "12", new[] { 7, 9 });

            string footer = Encoding.ASCII.GetString(manager.PJLFooter);
            // A file without PJL is copied whole after the header, followed by the manager's
            // footer.
            Assert.Matches("^" + HeaderPattern("@PJL ENTER LANGUAGE = PDF\r\n") + Regex.Escape("%PDF-1.4 body" + footer) + "$", Read(data.PrintStream));
            Assert.Contains(data.DriverJobID, Read(data.PrintStream));
        }

        [Fact]
        public void GetPrintDataStream_FileWithPJLHeaderIsCopiedFromAfterEnterLineWithoutFooter()
        {
            MainControlManager manager = new MainControlManager("127.0.0.1");
            // This file starts with its own UEL and PJL lines, ending in an ENTER line.
            MemoryStream file = Ascii(UEL + "@PJL JOB\r\n@PJL ENTER LANGUAGE = PS\r\n%!PS body");

            PrintData data = manager.GetPrintDataStream("job", PrintFileTypes.PS, file, PJL, "12", new[] { 7, 9 });

            // Everything up to and including the file's ENTER line is replaced by the built
            // header, and no footer is added.
            Assert.Matches("^" + HeaderPattern("@PJL ENTER LANGUAGE = PS\r\n") + Regex.Escape("%!PS body") + "$", Read(data.PrintStream));

            // A short PJL line puts the ENTER line's '@' among the 8 bytes read after the first '@'.
            PrintData shortLine = manager.GetPrintDataStream("job", PrintFileTypes.PCL, Ascii(UEL + "@PJL \r\n@PJL ENTER LANGUAGE = PCL\r\n<PCL-BODY>"), PJL, "12", new[] { 7, 9 });

            // The short line still leaves the body starting right after the ENTER line.
            Assert.Matches("^" + HeaderPattern("@PJL ENTER LANGUAGE = PCL\r\n") + Regex.Escape("<PCL-BODY>") + "$", Read(shortLine.PrintStream));
        }

        [Fact]
        public void PrintData_RefusesNullNameUndefinedTypeAndMoreThanThreeParameters()
        {
            MainControlManager manager = new MainControlManager("127.0.0.1");

            // A null job name, the Undefine file type, and four parameters where at most three are
            // allowed are each refused.
            Assert.Throws<SDKLibraryArgumentNullException>(() => manager.GetPrintDataStream(null, PrintFileTypes.PCL, Ascii("x"), PJL, "1", null));
            Assert.Throws<SDKLibraryArgumentOutOfRangeException>(() => manager.CreatePJLStream("job", PrintFileTypes.Undefine, PJL, "1", null));
            Assert.Throws<SDKLibraryArgumentOutOfRangeException>(() => manager.GetPrintDataStream("job", PrintFileTypes.PCL, Ascii("x"), PJL, "1", new[] { 1, 2, 3, 4 }));
        }
    }
}
