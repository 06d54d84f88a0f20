/*
 * Defines plain data holders: a flag-and-number pair, a card record with upper and lower
 * addresses, a name and text details, and a command record with command text, delay, card type and
 * card address. The first two are marked Serializable so serializers that honour the attribute
 * accept them; the command record is not. Each type is a set of fields behind get/set properties,
 * with no validation.
 */
using System;

namespace UserTypes
{
    [Serializable]
    public struct CF
    {
        public bool boolON;
        public int intValue;

        public CF(bool ON, int Value)
        {
            this.boolON = ON;
            this.intValue = Value;
        }
    }

    [Serializable]
    public class CardInfoType
    {
        private int intUpperAddr, intLowerAddr;
        private string strName, strVersion, strPartNum, strRevNum, strSerialNum;
        public CardInfoType(int UpperAddr, int LowerAddr, string Name)
        {
            intUpperAddr = UpperAddr;
            intLowerAddr = LowerAddr;
            strName = Name;
            // Version, part, revision and serial numbers start as "N/A" and stay so until set, so
            // they hold text unless a setter assigns null.
            strVersion = "N/A";
            strPartNum = "N/A";
            strRevNum = "N/A";
            strSerialNum = "N/A";
        }

        public int UpperAddr
        {
            get { return intUpperAddr; }
            set { intUpperAddr = value; }
        }
        public int LowerAddr
        {
            get { return intLowerAddr; }
            set { intLowerAddr = value; }
        }
        public string Name
        {
            get { return strName; }
            set { strName = value; }
        }
        public string Version
        {
            get { return strVersion; }
            set { strVersion = value; }
        }
        public string PartNum
        {
            get { return strPartNum; }
            set { strPartNum = value; }
        }
        public string RevNum
        {
            get { return strRevNum; }
            set { strRevNum = value; }
        }
        public string SerNum
        {
            get { return strSerialNum; }
            set { strSerialNum = value; }
        }
    }

    public class CommandType
    {
        private string strCmd;
        private int intCardType;
        private int intDelay;
        /// <summary>
        /// The "0000" default survives only in the two shorter constructors; the four-argument one
        /// overwrites it, even with null.
        /// </summary>
        private string strCardAddr = "0000";
        public CommandType(string Cmd, int Delay, int CardType, string CardAddress)
        {
            strCmd = Cmd;
            intDelay = Delay;
            intCardType = CardType;
            strCardAddr = CardAddress;
        }
        public CommandType(string Cmd, int Delay, int CardType)
        {
            strCmd = Cmd;
            intDelay = Delay;
            intCardType = CardType;
        }
        public CommandType(string Cmd, int Delay)
        {
            strCmd = Cmd;
            intDelay = Delay;
            // Card type 0 is set explicitly here, though the field would hold 0 anyway; CardAddr
            // keeps "0000".
            intCardType = 0;
        }

        public string Command
        {
            get { return strCmd; }
            set { strCmd = value; }
        }
        public int CardType
        {
            get { return intCardType; }
            set { intCardType = value; }
        }
        public int Delay
        {
            get { return intDelay; }
            set { intDelay = value; }
        }
        public string CardAddr
        {
            get { return strCardAddr; }
            set { strCardAddr = value; }
        }
    }
}
