/*
 * Collects one test run's configuration lines, per-test sections and errors, then renders them
 * into a single HTML page with a contents sidebar. It writes that page and its helper files into
 * BasePath. AddSection appends sections, and LogInfo and LogError write to the most recent one.
 * LogError also keeps every error in a run-wide list, so the report can link each error back to
 * its test. When BasePathFinalCopy differs from BasePath, files are written locally first and then
 * mirrored with xcopy. Marker files record the copy direction.
 */
using TalviRen;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;

namespace AltaNix.SystemTester {
	class TestReport {
		/// <summary>
		/// Supplies the controller's Hall flag and input names, the run-wide position stats, and
		/// the LogInfo sink for sync messages.
		/// </summary>
		SystemTester _tester;

		/// <summary>
		/// When false, WriteHtml returns null and CreateBasePath, CreateHelperFiles and
		/// CopyFinalReportIfNeeded do nothing. The flag is also handed to each new section.
		/// </summary>
		public bool WriteToDisk { get; set; } = true;

		public StringBuilder ConfigReport { get; private set; } = new StringBuilder();
		/// <summary>
		/// Holds errors from all sections. Each entry keeps the section that was current when it
		/// was logged, which is null if logged before any section existed.
		/// </summary>
		public List<TestReportErrorMessage> Errors { get; private set; } = new List<TestReportErrorMessage>();

		public List<TestReportSection> Sections { get; private set; } = new List<TestReportSection>();

		public TestReport(SystemTester tester, string axisName) {
			_tester = tester;
			AxisName = axisName;
			// Captured once at construction and shown in the report header.
			LocalTimeWhenTestStarted = DateTime.Now;
		}

		/// <summary>
		/// Local folder that receives every file; GetFilePath resolves names against it, so it must
		/// be set before any write.
		/// </summary>
		public string BasePath { get; set; }
		/// <summary>
		/// Destination mirror; if it equals BasePath, no marker, batch or xcopy step happens.
		/// </summary>
		public string BasePathFinalCopy { get; set; }
		public DateTime LocalTimeWhenTestStarted { get; set; }
		public string MountName { get; set; }
		public string AxisName { get; }
		public string PreCompiledScriptText { get; set; }
		public string CompiledScriptText { get; set; }
		public string Notes { get; set; }
		public string AdditionalNotes { get; set; }

		/// <summary>
		/// The last section added. It is null until the first AddSection, so LogInfo is then
		/// dropped and LogError only reaches Errors.
		/// </summary>
		public TestReportSection CurrentSection {
			get {
				if (Sections.Count > 0) {
					return Sections[Sections.Count - 1];
				} else {
					return null;
				}
			}
		}

		/// <summary>
		/// Produces one line per range with min, max and their difference to three decimals. For
		/// example, min 1.2 and max 3.5 give "min 1.200 max 3.500 delta 2.300".
		/// </summary>
		public string GetSensorReport(PositionStats stats) {
			StringBuilder statusText = new StringBuilder();

			DoRange("Visited range", stats.VisitedRange);
			if (_tester.Controller.HasHallSensors) {
				// Hall arrays are indexed 0, 1, 2 for A, B and C.
				DoRange("Hall A High", stats.HallHighRange[0]);
				DoRange("Hall B High", stats.HallHighRange[1]);
				DoRange("Hall C High", stats.HallHighRange[2]);
				DoRange("Hall A Low", stats.HallLowRange[0]);
				DoRange("Hall B Low", stats.HallLowRange[1]);
				DoRange("Hall C Low", stats.HallLowRange[2]);
			}
			// The bound is inclusive, so HighestReportedInput of 1 reports inputs 0 and 1, and -1
			// reports none. With two names, index 2 falls back to "Input3".
			for (int i = 0; i <= stats.HighestReportedInput; ++i) {
				var inputName = $"Input{(i + 1)}";
				if (_tester?.Controller?.InputNames != null && i < _tester.Controller.InputNames.Length) {
					inputName = _tester.Controller.InputNames[i];
				}
				DoRange($"{inputName} High", stats.InputHighRange[i]);
				DoRange($"{inputName} Low", stats.InputLowRange[i]);
			}
			return statusText.ToString();

			// Local function that appends to the statusText captured above.
			void DoRange(string name, PositionRange range) {
				statusText.AppendLine($"{name}: min {range.MinPos:0.000} max {range.MaxPos:0.000} delta {(range.MaxPos-range.MinPos):0.000}");
			}
		}

		public void LogConfig(string line) {
			ConfigReport.AppendLine(line);
		}

		public void LogInfo(string line) {
			CurrentSection?.AddInfo(line);
		}

		public void LogError(string line) {
			// The error goes both to the current section's own log and to the run-wide list.
			CurrentSection?.AddError(line);
			var err = new TestReportErrorMessage() { 
				Message=line,
				Section=CurrentSection,
			};
			Errors.Add(err);
		}

		public TestReportSection AddSection(string description, int testNumber) {
			// A null description is stored as an empty string.
			var section = new TestReportSection(description ?? "", testNumber, this, WriteToDisk);
			Sections.Add(section);
			return section;
		}

		/// <summary>
		/// Builds the whole page in memory, then creates the folder and writes report.html. Sidebar
		/// links use fixed sec_* ids matching the headings below, plus "#test{TestNumber}" per
		/// section, which resolve only if each section's HTML carries that id.
		/// </summary>
		public string WriteHtml() {
			if (!WriteToDisk) return null;
			// Used both as the page title and in the top bar.
			var title = MountName + " " + Notes;
			var html = new StringBuilder();
			// Short helper that appends one line to the page buffer.
			Action<string> o = (string x) => html.AppendLine(x);
			o("<!DOCTYPE html>");
			o("<html lang='en' class=''>");
			o("<head>");
			o("<title>"+title+"</title>");
			// Interpolated verbatim string, so every CSS brace is doubled to stay literal.
			o($@"<style>
		body {{
			margin: 0;
			overflow: hidden;
			font-family: sans-serif;
		}}

		body,
		html {{
            width: 100%;
			height: 100%;
			display: flex;
		}}

		.container {{
			background: #ffffff;
		}}


		.leftside {{
			background: #ccc;
			padding-left: 0.5em;
			padding-right: 0.5em;
			padding-top: 0;
			min-width: 150px;
			overflow-y: auto; /* Add vertical scrollbar */
			flex-grow: 0.1;
			flex-basis: 200px;
		}}

		.rightside {{
			display: flex;
			flex-direction: column;
			flex-grow: 1;
			flex-basis: 800px;
			padding: 0;
			overflow-x: auto;
		}}

		.topbar {{
			display: inline-flex;
			flex-shrink: 0;
			font-weight: 900;
			list-style-type: none;
			margin: 0;
			padding: 6px;
			overflow: wrap;
			color: #000000;
			background: #aaaaaa;
		}}

		.maincontent {{
			flex-grow: 1;
			padding: 0.5em;
			overflow-y: auto;
		}}

		h1 {{
			margin-top: 0.2em;
			margin-bottom: 0.2em;
			font-size: 1.4em;
		}}

		h2 {{
			margin-top: 1em;
			margin-bottom: 0.2em;
		}}

		a {{
			color: #00F;
		}}

		a:hover {{
			background: #EEE;
		}}

        .parentdir {{
			margin-bottom: 1em;
			padding: 0.2em;
			background: #DDD;
		}}

				.leftside ul {{
			padding: 0;
		}}

        .leftside ul ul {{
            padding-left: 0.4em;
        }}

        .leftside ul a {{
            display: block;
            padding-left: 3px;
            border-left: 1px solid #644;
            text-decoration: none;
        }}


		li {{
			list-style: none;
			margin-bottom: 0.2em;
            margin-left: 0;
            padding-left: 0;
		}}

        li a.active {{
            background: #DDD;
        }}
	</style>");
			o(@"
        <script src='https://cdnjs.cloudflare.com/ajax/libs/jquery/3.3.1/jquery.min.js'></script>
        <script>
        window.onload = function() {
            var path_elem = document.getElementById(""file_path"");
            data_path = fileUriToPath(window.location.href);
            data_path = data_path.replace(/report.html$/, '');
            path_elem.innerHTML = ""Data location: "" + data_path;

            var button = document.getElementById(""copy_file_path"");
            button.addEventListener('click', event => {
            navigator.clipboard.writeText(data_path);
            document.getElementById(""copy_status"").textContent = ""Copied!""
            });
        }

        $(document).ready(function () {
            $('div.maincontent').scroll(function(){
                var anchors = $('div.maincontent').find('h2,h3');
                
                var foundHighest = false; // Have we found the first element in the page that meets the visibility constraint?
                for (var i = 0; i < anchors.length; i++){
                    var id = $(anchors[i]).attr('id');
                    if (id === undefined) {
                        continue;
                    }

                    var tocElement = $('.leftside ul li a[href=""#' + id + '""]');
                    if (tocElement === undefined || tocElement.length == 0) {
                        continue;
                    }

                    var anchorTop = $(anchors[i]).position().top;
                    if (!foundHighest && anchorTop > -150 && anchorTop < 1000) {
                        tocElement.addClass('active');
                        foundHighest = true;

                        var position = tocElement.position();
                        if (position === undefined) {
                            console.log('Undefined position: ' + tocElement);
                            continue;
                        }
                        if (position.top === undefined) {
                            console.log('Undefined top: ' + tocElement);
                            continue;
                        }
                        if (position.top < 0) {
                            tocElement.get(0).scrollIntoView(); // Scroll so that highlighted element is at top of page
                        }
                        else if (position.top > $('div.maincontent').innerHeight()) {
                            tocElement.get(0).scrollIntoView(false); // Scroll so that highlighted element is at bottom of page
                        }
                    }
                    else {
                        tocElement.removeClass('active');
                    }
                }
            });
        });

        function fileUriToPath(uri)
        {
            sep = '\\';

            if (
                typeof uri !== 'string' ||
                uri.length <= 7 ||
                uri.substring(0, 7) !== 'file://'
            ) {
                throw new TypeError(
                    'must pass in a file:// URI to convert to a file path'
                );
            }

            const rest = decodeURI(uri.substring(7));
            const firstSlash = rest.indexOf('/');
            let host = rest.substring(0, firstSlash);
            let path = rest.substring(firstSlash + 1);

            // 2.  Scheme Definition
            // As a special case, <host> can be the string 'localhost' or the empty
            // string; this is interpreted as 'the machine from which the URL is
            // being interpreted'.
            if (host === 'localhost') {
                host = '';
            }

            if (host) {
                host = sep + sep + host;
            }

            // 3.2  Drives, drive letters, mount points, file system root
            // Drive letters are mapped into the top of a file URI in various ways,
            // depending on the implementation; some applications substitute
            // vertical bar ('|') for the colon after the drive letter, yielding
            // 'file:///c|/tmp/test.txt'.  In some cases, the colon is left
            // unchanged, as in 'file:///c:/tmp/test.txt'.  In other cases, the
            // colon is simply omitted, as in 'file:///c/tmp/test.txt'.
            path = path.replace(/^(.+)\|/, '$1:');

            // for Windows, we need to invert the path separators from what a URI uses
            if (sep === '\\') {
                path = path.replace(/\//g, '\\');
            }

            if (/^.+:/.test(path)) {
                // has Windows drive at beginning of path
            } else {
                // unix path
                path = sep + path;
            }

            return host + path;
        }
        </script>
");
			o("</head>");
			o("<body>");
			o("<div class=\"leftside\">");
			o("<h1>Contents</h1>");
			o("<div class=\"parentdir\"><a href=\"..\">Parent directory</a></div>");
			o("<ul>");
			o("<li><a href=\"#sec_notes\">Notes</a>");
			o("<li><a href=\"#sec_configuration\">Configuration</a>");
			o("<li><a href=\"#sec_errors\">Errors</a>");
			o("<li><a href=\"#sec_sensor_ranges\">Sensor ranges</a>");
			o("<li><a href=\"#sec_precompiled_script\">Precompiled script</a>");
			o("<li><a href=\"#sec_compiled_script\">Compiled script</a>");
			foreach (var section in Sections) {
				o("<li>");
				o($"<a href=\"#test{section.TestNumber}\">{section.Description}</a>");
				o(section.ToHtmlBookmarks());
				o("</li>");
			}
			o("</ul>");
			o("</div>");
			o("<div class=\"rightside\">");
			o($"<div class=\"topbar\">{title}</div>");
			o("<div class=\"maincontent\">");
			o($"<div>Tests started {LocalTimeWhenTestStarted:yyyy/MM/dd HH:mm:ss} (local)</div>");
			o($"<div>Computer name: '{Environment.MachineName}'</div>");
		    // Placeholder text that the onload script overwrites.
		    o($"<div id='file_path'>This will be filled in by javascript</div>");
		    o($"<button id='copy_file_path'>Copy data location to clipboard</button>");
		    o($"<span id='copy_status'></span>");
			o("<h2 id='sec_notes'>Notes</h2>");
			o("<pre>");
			// AdditionalNotes must be non-null here; blank or whitespace-only notes show a
			// placeholder instead.
			if (AdditionalNotes.Trim().Length == 0) {
				o("(No notes provided)");
			} else {
				o(AdditionalNotes);
			}
			o("</pre>");
			o("<h2 id='sec_configuration'>Configuration</h2>");
			o("<pre>");
			o(ConfigReport.ToString());
			o("</pre>");
			o("<h2 id='sec_errors'>Errors</h2>");
			o("<div>");
			if (Errors.Count == 0) {
				o("None detected");
			} else {
				foreach (TestReportErrorMessage error in Errors) {
					// An error tied to a section is wrapped in a link to that test. For example,
					// an error logged in test 4 "Goto" links to #test4 and is suffixed "(running
					// 'Goto')".
					bool hasLink = false;
					string sectionDescription = "";
					if (error.Section != null) {
						o($"<a href='#test{error.Section.TestNumber}'>");
						sectionDescription = "(running '" + error.Section.Description + "')";
						hasLink = true;
					}
					o($"<p>{error} {sectionDescription}</p>");
					if (hasLink) {
						o("</a>");
					}
				}
			}
			o("</div>");
			o("<h2 id='sec_sensor_ranges'>Sensor Ranges (all tests)</h2>");
			// Uses the tester's run-wide stats, not any single section's.
			o("<div><pre>" + GetSensorReport(_tester.GlobalPositionStats) + "</pre></div>");

			o("<h2 id='sec_precompiled_script'>Pre-Compiled Script</h2>");
			o("<div><pre>" + PreCompiledScriptText + "</pre></div>");

			o("<h2 id='sec_compiled_script'>Compiled Script</h2>");
			o("<div><pre>" + CompiledScriptText + "</pre></div>");

			foreach (var section in Sections) {
				o(section.ToHtml());
			}
			o("</div>");
			o("</body>");
			o("</html>");

			// The folder is created only now, so WriteHtml can be the first disk operation of a
			// run.
			CreateBasePath();

			var reportHtmlPath = GetFilePath("report.html");
			File.WriteAllText(reportHtmlPath, html.ToString());
			// The returned path is in BasePath, not in the final copy.
			return reportHtmlPath;
		}

		public string GetFilePath(string filename) {
			return Path.Combine(BasePath, filename);
		}

		public void CreateBasePath() {
			if (!WriteToDisk) return;
			PathUtil.EnsureDirectoryExists(BasePath);
			// When mirroring, COPY_TO.txt in the local folder holds the destination path and
			// COPY_FROM.txt in the destination holds the local path.
			if (BasePath != BasePathFinalCopy) {
				PathUtil.EnsureDirectoryExists(BasePathFinalCopy);
				File.WriteAllText(Path.Combine(BasePath, "COPY_TO.txt"), BasePathFinalCopy);
				File.WriteAllText(Path.Combine(BasePathFinalCopy, "COPY_FROM.txt"), BasePath);
			}
		}

		/// <summary>
		/// These writes go into BasePath without creating it, so CreateBasePath or WriteHtml must
		/// run first.
		/// </summary>
		public void CreateHelperFiles() {
			if (!WriteToDisk) return;
			CreatePlotViewerHtml();
			CreateAnalyzerScripts();
			CreateCopyToDestBatchFile();
			WriteNotesText();
		}

		public void CopyFinalReportIfNeeded() {
			if (BasePath == BasePathFinalCopy) {
				// no copy needed
			} else {
				if (!WriteToDisk) {
					return;
				}
				var p = new Process();
				p.StartInfo.FileName = "xcopy.exe";
				// xcopy flags: /d copies only newer files, /e includes subfolders (even empty
				// ones), /i treats the target as a folder, /y overwrites without prompting.
				p.StartInfo.Arguments = "/d /e /i /y \"" + BasePath + "\" \"" + BasePathFinalCopy + "\"";
				p.StartInfo.StandardOutputEncoding = Encoding.UTF8;
				p.StartInfo.StandardErrorEncoding = Encoding.UTF8;
				p.StartInfo.CreateNoWindow = true;
				p.StartInfo.UseShellExecute = false;
				p.StartInfo.RedirectStandardError = true;
				p.StartInfo.RedirectStandardOutput = true;
				// Required for the Exited handler to fire.
				p.EnableRaisingEvents = true;
				var startTimestamp = TalviRen.Timestamp.Now.YearToMillisecond();
				// Both streams are read while the copy runs, so large output cannot fill a pipe.
				var stdoutBuf = new StringBuilder();
				var stderrBuf = new StringBuilder();
				p.OutputDataReceived += (s, e) => { if (e.Data != null) stdoutBuf.AppendLine(e.Data); };
				p.ErrorDataReceived += (s, e) => { if (e.Data != null) stderrBuf.AppendLine(e.Data); };
				// The method returns right after starting xcopy, and this handler logs the result
				// later on an event thread. The parameterless WaitForExit also waits until the
				// redirected output events have drained, so the buffers are complete.
				p.Exited += delegate {
					p.WaitForExit();
					string stdout = stdoutBuf.ToString();
					string stderr = stderrBuf.ToString();
					var logPath = GetFilePath("xcopylog.txt");
					var endTimestamp = TalviRen.Timestamp.Now.YearToMillisecond();
					// Appends, so repeated syncs build one history. The log lands in BasePath
					// after the copy has begun, so it reaches the destination only on a later
					// sync.
					File.AppendAllText(logPath,
						$"{p.StartInfo.FileName} {p.StartInfo.Arguments}" + Environment.NewLine +
						$"Started: {startTimestamp}" + Environment.NewLine +
						$"Ended: {endTimestamp}" + Environment.NewLine +
						$"Exit code: {p.ExitCode}" + Environment.NewLine +
						"STDOUT: " + Environment.NewLine + stdout + Environment.NewLine +
						"STDERR: " + Environment.NewLine + stderr + Environment.NewLine +
						"-----------------"
						);
				};
				_tester.LogInfo("Syncing report: " + p.StartInfo.FileName + " " + p.StartInfo.Arguments);
				_tester.LogInfo("See xcopylog.txt in the output folder for details");
				p.Start();
				// Asynchronous reading can start only after Start.
				p.BeginOutputReadLine();
				p.BeginErrorReadLine();
			}
		}

		void CreatePlotViewerHtml() {
			var html = GetPlotViewerHtml();
			File.WriteAllText(GetFilePath("plotviewer.html"), html);
		}

		void CreateAnalyzerScripts() {
			// Each file holds a single one-line command for an external analysis tool, written
			// beside the CSV data.
			File.WriteAllText(GetFilePath("DataAnalyzer open all csv.dascript"), "open_wildcard *.csv");
			File.WriteAllText(GetFilePath("DataAnalyzer open wildcard.dascript"), "open_wildcard");
			File.WriteAllText(GetFilePath("DataAnalyzer open regex.dascript"), "open_regex");
			File.WriteAllText(GetFilePath("DataAnalyzer open slow tracking data.dascript"), "open_wildcard * goto * 0.0*.csv");
		}

		void CreateCopyToDestBatchFile() {
			if (BasePath == BasePathFinalCopy) {
				// Nothing needed
				return;
			}

			// %~dp0 expands to the batch file's own folder, so the script copies from wherever the
			// local folder sits. "cmd /k" keeps the window open afterwards.
			File.WriteAllText(GetFilePath("copy_to_final_destination.bat"),
				"cmd /k " +
				"xcopy /d /e /i /y \"%~dp0\". \"" + BasePathFinalCopy + "\""
			);
		}

		void WriteNotesText() {
			// Notes.txt is written only when the notes contain non-whitespace text.
			if (AdditionalNotes.Trim() != "") {
				File.WriteAllText(GetFilePath("Notes.txt"), AdditionalNotes);
			}
		}

		/// <summary>
		/// Manifest resource names are namespace-qualified, so the first one ending in
		/// "plotviewer.html" is used. If none matches, the fallback message becomes the file's
		/// content.
		/// </summary>
		private string GetPlotViewerHtml() {
			string targetFn = "plotviewer.html";
			var resourceNames = Assembly.GetCallingAssembly().GetManifestResourceNames();
			string resPath = null;
			foreach (var rn in resourceNames) {
				if (rn.EndsWith(targetFn)) {
					resPath = rn; break;
				}
			}
			if (resPath == null) {
				return "plotviewer resource not found";
			}
			using (Stream stream = Assembly.GetCallingAssembly().GetManifestResourceStream(resPath)) {
				StreamReader reader = new StreamReader(stream);
				string result = reader.ReadToEnd();
				return result;
			}
		}
	}
}
