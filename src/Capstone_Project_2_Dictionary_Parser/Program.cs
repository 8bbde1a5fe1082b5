/*
 * Counts how often each word made only of ASCII letters appears inside XML text elements, then
 * prints every count. Read streams the file and passes each text element's content to ParsePage,
 * which fills the shared words_ dictionary.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace Wikiparser {
internal class Program {
	private Dictionary<string, int> words_ = new Dictionary<string, int>();
	
	// only using for words containing upper and lower case English alphabet
	// exclude words containing digits, underscore, periods, or unicode.
	private bool IsWord(string word) {
		foreach (char c in word) {
			// && binds before ||, so this rejects characters below 'A', above 'z', or between 'Z'
			// and 'a', such as '['.
			if (c < 'A' || c > 'Z' && c < 'a' || c > 'z')
				return false;
		}
		return true;
	}
	private void ParsePage(string text) {
		// A null separator array splits on any whitespace. Keys are case-sensitive, so "The" and
		// "the" are counted separately.
		string[] words = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		foreach (string word in words) {
			if (!IsWord(word))
				continue;
			if (words_.ContainsKey(word))
				words_[word] = words_[word] + 1;
			else
				words_.Add(word, 1);
		}
	}
	private void PrintDictionary() {
		foreach (KeyValuePair<string, int> pair in words_)
			Console.WriteLine("{0:D12} {1}", pair.Value, pair.Key);
	}
	private void Read(string filename) {
		XmlTextReader r = new XmlTextReader(filename);
		r.XmlResolver = null;
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.Element &&
			    r.Name == "text")
				ParsePage(r.ReadString());
		}
		r.Close();

		PrintDictionary();
	}
	public static void Main(string[] args) {
		if (args.Length != 1) {
			Console.WriteLine("usage: wikiparser wikixmlfile");
			return;
		}
		if (!File.Exists(args[0])) {
			Console.WriteLine("Error: Can't find file " + args[0]);
			return;
		}
		try {
			Program p = new Program();
			p.Read(args[0]);
		} catch (XmlException) {
			Console.WriteLine("Error: Invalid XML file");
		}
	}
}
}
