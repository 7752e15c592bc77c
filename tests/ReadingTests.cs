/*
 * Drives frmMain's reading, colour, zoom, tab, settings and help features the way a user would,
 * through the Ui helper. Each test starts the main form inside Ui.Run, then sends keys or calls
 * handlers by name. It checks private fields, labels, the SpeechSynthesizer objects and the saved
 * Settings. Page seeds one recognized page, which is the state reading starts from. Restart
 * disposes the form and reloads Settings, so values checked after it must have been written to the
 * settings file. GlobalVar and Settings.Default are static, so each test sets the state it asserts
 * on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Speech.Synthesis;
using System.Windows.Forms;
using VelleTor.Properties;
using Xunit;

namespace VelleTor.Tests
{
    public class ReadingTests
    {
        /// <summary>Starts the program with one page of the given text selected, as opening a document leaves it.</summary>
        static frmMain Page(string text)
        {
            var main = Ui.StartMain();
            // The text must be stored under the same name that is added to the list, because the
            // selected list item is the key reading looks up.
            Ui.Call(main, "setImageRecogText", "Page-1", text);
            var list = Ui.Get<ListBox>(main, "lstBoxPages");
            list.Items.Add("Page-1");
            // Selecting the page comes last, so that any selection handling already finds its
            // text.
            list.SelectedIndex = 0;
            return main;
        }

        static void Key(frmMain main, Keys key)
        {
            // Ui.Key reports whether the form handled the key; an unhandled shortcut fails here
            // rather than in a later assert.
            Assert.True(Ui.Key(main, key));
        }

        static string Shown(frmMain main)
        {
            // Trimmed because stored sentences can keep a leading space, as in " सीता गई" in the
            // split test.
            return Ui.Get<Label>(main, "lblHighlighted").Text.Trim();
        }

        static void Click(frmMain main, string item, int times = 1)
        {
            for (int i = 0; i < times; i++)
            {
                // Handlers are called with null sender and null event args, so the handlers under
                // test must not use either.
                Ui.Call(main, item, null, null);
            }
        }

        /// <summary>Starts the program again after the settings were read back from their file.</summary>
        static frmMain Restart(frmMain main)
        {
            main.Dispose();
            // Reload discards in-memory values, so only what a handler saved survives into the new
            // form.
            Settings.Default.Reload();
            // Cleared so that message indexes in later asserts count only the messages of the new
            // form.
            Ui.Shown.Clear();
            return Ui.StartMain();
        }

        [Fact]
        public void SpaceReadsSentencesInTurnPausesAndResumes()
        {
            Ui.Run(() =>
            {
                var main = Page("One. Two.\n\nThree.");
                Key(main, Keys.Space);
                // Starting to read also switches the tab control to its fourth tab (index 3).
                Assert.Equal(3, Ui.Get<TabControl>(main, "tbControlCam").SelectedIndex);
                Assert.Equal("One", Shown(main));
                // The 20 second limit leaves time for real speech; "Two" follows "One" without a
                // key, showing that reading goes on by itself.
                Ui.PumpUntil(() => Shown(main) == "Two", 20000);
                // "Three" follows "Two" across the blank line, so a paragraph break does not stop
                // reading.
                Ui.PumpUntil(() => Shown(main) == "Three", 20000);

                // After the last sentence, PageUp followed by Space starts again at "One".
                Key(main, Keys.PageUp);
                Key(main, Keys.Space);
                Assert.Equal("One", Shown(main));
                // The second Space pauses; two seconds of pumping leave "One" shown, so nothing
                // advanced.
                Key(main, Keys.Space);
                Ui.Pump(2000);
                Assert.Equal("One", Shown(main));
                Key(main, Keys.Space);
                // A third Space resumes, and reading goes on to the next sentence.
                Ui.PumpUntil(() => Shown(main) == "Two", 20000);
            });
        }

        [Fact]
        public void SentencesSplitAtDandaAndPeriodParagraphsAtBlankLineAndArrowsMoveThroughThem()
        {
            Ui.Run(() =>
            {
                var main = Page("राम आया। सीता गई.\n\nतीन। चार.");
                Key(main, Keys.Space);
                // The danda "।" and the period both end a sentence and are dropped, while the
                // space after them stays at the start of the next sentence.
                Assert.Equal(new[] { "राम आया", " सीता गई", "तीन", " चार" }, Ui.Get<List<string>>(main, "ListSpeechSentence"));
                // Each entry is the index in the sentence list where a paragraph starts: "राम आया"
                // at 0 and "तीन" at 2, split at the blank line.
                Assert.Equal(new[] { 0, 2 }, Ui.Get<List<int>>(main, "indexArrParagraph"));
                // Each pair is a key and the sentence it must show. Left and Up at the first
                // sentence stay there, and Right at the last stays there. Down in the last
                // paragraph goes back to its first sentence, "तीन" at index 2. Left from "तीन"
                // crosses back into the first paragraph.
                var steps = new[]
                {
                    Tuple.Create(Keys.Left, "राम आया"), Tuple.Create(Keys.Right, "सीता गई"), Tuple.Create(Keys.Down, "तीन"),
                    Tuple.Create(Keys.Right, "चार"), Tuple.Create(Keys.Right, "चार"), Tuple.Create(Keys.Down, "तीन"),
                    Tuple.Create(Keys.Left, "सीता गई"), Tuple.Create(Keys.Up, "राम आया"), Tuple.Create(Keys.Up, "राम आया"),
                };
                foreach (var step in steps)
                {
                    Key(main, step.Item1);
                    Assert.Equal(step.Item2, Shown(main));
                }
                // A moved-to sentence is read alone: its end does not go on to the next one.
                Ui.Pump(2500);
                // After the last step ("राम आया"), 2.5 seconds of pumping leave it shown.
                Assert.Equal("राम आया", Shown(main));
            });
        }

        [Fact]
        public void SpeakCompletedAdvancesOnlyWhileNotInterruptedAndStopsAtTheLastSentence()
        {
            Ui.Run(() =>
            {
                var main = Page("A. B. C.");
                Key(main, Keys.Space);
                // Calling the completion handler directly stands for the synthesizer finishing a
                // sentence and moves to "B" without waiting for audio.
                Click(main, "reader_SpeakCompleted");
                Assert.Equal("B", Shown(main));
                Key(main, Keys.Space);
                // Space while reading sets speechStatus to "Pause"; a completion then leaves "B"
                // in place.
                Assert.Equal("Pause", Ui.Get<string>(main, "speechStatus"));
                Click(main, "reader_SpeakCompleted");
                Assert.Equal("B", Shown(main));
                Key(main, Keys.Space);
                // After resuming, three completions reach "C" and stop there: speechListIndex
                // stays at 2, the last index of three sentences.
                Click(main, "reader_SpeakCompleted", 3);
                Assert.Equal("C", Shown(main));
                Assert.Equal(2, Ui.Get<int>(main, "speechListIndex"));
            });
        }

        [Fact]
        public void PageNotRecognizedIsNotRead()
        {
            Ui.Run(() =>
            {
                var main = Page("A.");
                var list = Ui.Get<ListBox>(main, "lstBoxPages");
                list.Items.Add("img-2.jpg");
                // The second item has no recognized text, and selecting it makes it the page Space
                // reads.
                list.SelectedIndex = 1;
                Key(main, Keys.Space);
                // No sentence list is ever built for such a page, so the field stays null and the
                // label stays empty.
                Assert.Null(Ui.Get<List<string>>(main, "ListSpeechSentence"));
                Assert.Equal("", Shown(main));
            });
        }

        [Fact]
        public void SpeedAndVolumeStopAtTheirBoundsAndAreKeptAcrossStarts()
        {
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                var speaker = Ui.Get<SpeechSynthesizer>(main, "speaker");
                // Twelve steps slower stop at -10 and 21 steps faster stop at 10, the
                // SpeechSynthesizer.Rate bounds. This shows that the rate moves one per click and
                // clamps.
                Click(main, "slowerToolStripMenuItem_Click", 12);
                Assert.Equal(-10, speaker.Rate);
                Click(main, "fatserToolStripMenuItem_Click", 21);
                Assert.Equal(10, speaker.Rate);
                // Three steps down from 10 leave the rate at 7.
                Click(main, "slowerToolStripMenuItem_Click", 3);
                Click(main, "loderToolStripMenuItem_Click");
                Assert.Equal(100, speaker.Volume);
                // One louder click reaches 100, then twelve quieter clicks stop at 10. Two louder
                // clicks give 30, so volume moves in steps of ten with a floor of 10.
                Click(main, "quieterToolStripMenuItem_Click", 12);
                Assert.Equal(10, speaker.Volume);
                Click(main, "loderToolStripMenuItem_Click", 2);
                Assert.Equal(7, GlobalVar.readingSpeed);
                Assert.Equal(30, GlobalVar.readingVolume);

                // After the restart, both synthesizers must take the saved rate and volume from
                // Settings.
                main = Restart(main);
                speaker = Ui.Get<SpeechSynthesizer>(main, "speaker");
                Assert.Equal(7, speaker.Rate);
                Assert.Equal(30, speaker.Volume);
                Assert.Equal(7, Ui.Get<SpeechSynthesizer>(main, "speakerInterface").Rate);
            });
        }

        [Fact]
        public void ColourKeysStepThroughAllColoursStoppingAtBothEnds()
        {
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                var text = Ui.Get<Label>(main, "lblRecognized");
                string[] names = Ui.Get<string[]>(main, "colorArry");
                Assert.Equal(23, names.Length);
                // 24 presses of L starting from index 0: presses 1–22 walk to each next name, and
                // the extra presses stay at the last one (index 22).
                for (int i = 1; i < names.Length + 2; i++)
                {
                    Key(main, Keys.L);
                    string name = names[Math.Min(i, names.Length - 1)];
                    Assert.Equal(name, GlobalVar.BackColor);
                    // Names can hold spaces; with spaces removed they must match a .NET known
                    // colour name.
                    Assert.Equal(Color.FromName(name.Replace(" ", "")).ToArgb(), text.BackColor.ToArgb());
                    Assert.True(text.BackColor.IsKnownColor, name);
                }
                // Changing the text background leaves the highlighted sentence's label on Crimson.
                Assert.Equal(Color.Crimson.ToArgb(), Ui.Get<Label>(main, "lblHighlighted").BackColor.ToArgb());
                Assert.Equal(22, Ui.Get<int>(main, "colorIndex"));
                // 25 presses of Shift+L go past the first entry and stop at index 0, which is
                // White, and that value is written to Settings.
                for (int i = 0; i < names.Length + 2; i++)
                {
                    Key(main, Keys.L | Keys.Shift);
                }
                Assert.Equal(Color.White.ToArgb(), text.BackColor.ToArgb());
                Assert.Equal("White", Settings.Default.BackColor);
            });
        }

        [Fact]
        public void ColourFromMenuIsKeptAcrossStarts()
        {
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                Click(main, "lightCoralToolStripMenuItem_Click");
                Assert.Equal(Color.LightCoral.ToArgb(), Ui.Get<Label>(main, "lblRecognized").BackColor.ToArgb());
                main = Restart(main);
                Assert.Equal(Color.LightCoral.ToArgb(), Ui.Get<Label>(main, "lblRecognized").BackColor.ToArgb());
                Assert.Equal(Color.LightCoral.ToArgb(), Ui.Get<Label>(main, "lblHighlighted").BackColor.ToArgb());
            });
        }

        [Fact]
        public void ZoomStopsAtItsBoundsAndActualSizeIs15()
        {
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                var label = Ui.Get<Label>(main, "lblHighlighted");
                Click(main, "zoomInToolStripMenuItem_Click", 2);
                Assert.Equal(25f, label.Font.Size);
                Click(main, "actualSizeToolStripMenuItem_Click");
                Assert.Equal(15f, label.Font.Size);
                Click(main, "zoomInToolStripMenuItem_Click", 20);
                Assert.Equal(80f, label.Font.Size);
                Click(main, "zoomOutToolStripMenuItem_Click", 20);
                Assert.Equal(10f, label.Font.Size);
            });
        }

        [Fact]
        public void CtrlKeysSelectTheTabs()
        {
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                var tabs = Ui.Get<TabControl>(main, "tbControlCam");
                // Each Ctrl shortcut is paired with the tab index it selects: T→2, I→1, M→3, L→0.
                foreach (var k in new[] { Tuple.Create(Keys.T, 2), Tuple.Create(Keys.I, 1), Tuple.Create(Keys.M, 3), Tuple.Create(Keys.L, 0) })
                {
                    Key(main, k.Item1 | Keys.Control);
                    Assert.Equal(k.Item2, tabs.SelectedIndex);
                }
            });
        }

        [Fact]
        public void SettingsSavesVoiceAndVolumeAndTheyApply()
        {
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                string voice = null;
                // Called for each modal form the main form shows. Only frmSettings is filled in;
                // any other form is answered OK.
                Ui.Answer = f =>
                {
                    if (!(f is frmSettings))
                    {
                        return DialogResult.OK;
                    }
                    var voices = Ui.Get<ComboBox>(f, "cmbReadingVoice");
                    // Colours are chosen from View > Color mode: the voice is the form's only list.
                    Assert.Equal(new[] { voices }, f.Controls.OfType<ComboBox>());
                    // The last voice in the list is picked so that the saved voice is one that is
                    // known to exist.
                    voices.SelectedIndex = voices.Items.Count - 1;
                    voice = voices.Text;
                    Ui.Get<NumericUpDown>(f, "nudReadingVolume").Value = 40;
                    // Save is clicked inside the form, and null is returned once the button has
                    // done the work.
                    Ui.Get<Button>(f, "btnSave").PerformClick();
                    return null;
                };
                Click(main, "settingsToolStripMenuItem_Click");
                Assert.NotNull(voice);
                // Reloading proves the voice and volume were written to the settings file, not
                // only held in memory.
                Settings.Default.Reload();
                Assert.Equal(voice, Settings.Default.ReadingVoice);
                Assert.Equal(40, Settings.Default.ReadingVolume);
                Assert.Equal(voice, GlobalVar.readingVoice);
                Assert.Equal(40, Ui.Get<SpeechSynthesizer>(main, "speaker").Volume);
                // Both synthesizers take the new volume without a restart.
                Assert.Equal(40, Ui.Get<SpeechSynthesizer>(main, "speakerInterface").Volume);
            });
        }

        [Fact]
        public void HelpScreensShowShortcutsVersionAndTheEnginesLicenceRefusal()
        {
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                int keys = 0;
                Ui.Answer = f =>
                {
                    if (f is frmShortcutCommands)
                    {
                        // Counts two known rows, Space and Shift+L, in the shortcut list while
                        // that form is open.
                        keys = Ui.Get<ListView>(f, "lstViewShortcuts").Items.Cast<ListViewItem>().Count(i => i.Text == "Space" || i.Text == "Shift+L");
                    }
                    return DialogResult.OK;
                };
                // Cleared so that the three messages are indexed 0–2 in the order of the three
                // clicks.
                Ui.Shown.Clear();
                Click(main, "contentsToolStripMenuItem_Click");
                Click(main, "aboutToolStripMenuItem_Click");
                Click(main, "licenseInformationToolStripMenuItem_Click");
                Assert.Equal(2, keys);
                Assert.Equal(3, Ui.Shown.Count);
                // The second message is the About text, with program name and version; the third
                // is the licence message.
                Assert.Contains("VelleTor", Ui.Shown[1]);
                Assert.Contains("Version 1.0", Ui.Shown[1]);
                Assert.Contains("not licensed", Ui.Shown[2]);
            });
        }
    }
}
