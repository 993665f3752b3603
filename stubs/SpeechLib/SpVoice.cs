// Stand-in for SpeechLib (SAPI 5 COM interop, the Windows speech engine): one installed voice, Speak returns at once
// without sound (no speech engine here).
using System;
using System.Collections.Generic;

namespace SpeechLib
{
    [Flags]
    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0,
        SVSFlagsAsync = 1,
        SVSFPurgeBeforeSpeak = 2,
        SVSFIsFilename = 4,
        SVSFIsXML = 8,
        SVSFIsNotXML = 16
    }

    public class SpObjectToken
    {
        public string Id { get; private set; }

        public SpObjectToken(string id)
        {
            Id = id;
        }
    }

    public class ISpeechObjectTokens
    {
        private readonly List<SpObjectToken> tokens;

        public ISpeechObjectTokens(List<SpObjectToken> tokens)
        {
            this.tokens = tokens;
        }

        public int Count
        {
            get { return tokens.Count; }
        }

        /// <summary>The voice at the index; an index out of range throws, as SAPI does.</summary>
        public SpObjectToken Item(int index)
        {
            if (index < 0 || index >= tokens.Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            return tokens[index];
        }
    }

    public class SpVoice
    {
        private static readonly List<SpObjectToken> installed = new List<SpObjectToken>
        {
            new SpObjectToken(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Speech\Voices\Tokens\Standin")
        };

        /// <summary>Speaking rate, -10..10.</summary>
        public int Rate { get; set; }

        public SpObjectToken Voice { get; set; }

        public ISpeechObjectTokens GetVoices(string requiredAttributes, string optionalAttributes)
        {
            return new ISpeechObjectTokens(installed);
        }

        /// <summary>No engine: nothing is spoken; returns the stream number 1 as SAPI does for a queued text.</summary>
        public int Speak(string text, SpeechVoiceSpeakFlags flags)
        {
            return 1;
        }
    }
}
