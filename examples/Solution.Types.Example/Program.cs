/*
 * Demonstrates the library from top-level statements. Trace output goes to the console, then the
 * program prints the EU and Terra language lists, compares two inference grams and converts a UTC
 * timestamp to local time.
 */
using System;
using System.Diagnostics;
using Solution.Types.Helpers;
using Solution.Types.InferenceEngine;
using Solution.Types.InferenceEngine.KnowledgeClasses;
using Solution.Types.Time;
using VAIOCareToolkit.Localization;

// LoggerEx writes through Trace: show its lines on the console.
Trace.Listeners.Add(new ConsoleTraceListener());

Console.WriteLine("EU languages: " + string.Join(", ", LanguageRegionHelper.GetLanguagesForRegion(RegionEnum.EU)));
Console.WriteLine("Terra languages: " + string.Join(", ", LanguageRegionHelper.GetTerraLanguages()));

var before = new InferenceGram { Agent = new AgentKnowledge() };
before.Symptoms.Add(new SymptomKnowledge { TimeStamp = "2014-03-27 T01:58:57", Result = false });
var after = new InferenceGram { Agent = new AgentKnowledge() };
after.Symptoms.Add(new SymptomKnowledge { TimeStamp = "2014-03-27 T01:58:57", Result = true });
// The two grams differ only in their symptom's Result, so Compare reports a difference and prints
// 1.
Console.WriteLine("InferenceGram.Compare: " + InferenceGram.Compare(before, after));

Console.WriteLine("Local time of Terra 2014-03-27 T01:58:57 UTC: " + TerraDateTime.ToLocalTime("2014-03-27 T01:58:57"));
