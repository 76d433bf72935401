/*
 * Holds the result of each sequence step in a dictionary keyed by enum values, plus a stop flag
 * that derived classes read when summarizing. The dictionary passed to the constructor fixes the
 * key set: setResult and getResult throw for any key not already present.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenneLin;

namespace WeldaRa
{
    public class SequenceResult
    {
        private bool isStopSequence;
        private Dictionary<Enum, ResultType> resultDict;

        /// <summary>
        /// The caller's dictionary is stored itself, not copied, so the caller and this object see
        /// each other's changes.
        /// </summary>
        protected SequenceResult(Dictionary<Enum, ResultType> resultDict)
        {
            this.resultDict = resultDict;
        }

        public bool IsStopSequence
        {
            get { return isStopSequence; }
            set { isStopSequence = value; }
        }

        // ----- Method    -----
        public void setResult(Enum key, ResultType val)
        {
            // keyに対応するシーケンスがあるかどうかチェック
            if (!resultDict.ContainsKey(key))
            {
                throw new Exception("resultDict has not key. key = " + key.ToString());
            }
            resultDict[key] = val;
        }

        public ResultType getResult(Enum key)
        {
            // keyに対応するシーケンスがあるかどうかチェック
            if (!resultDict.ContainsKey(key))
            {
                throw new Exception("resultDict has not key. key = " + key.ToString());
            }
            return resultDict[key];
        }

        /// <summary>
        /// Counts by underlying value, so aliases such as Failed are counted under NG.
        /// </summary>
        public int Count(ResultType compare)
        {
            int iReturn = 0;
            foreach (KeyValuePair<Enum, ResultType> pair in resultDict)
            {
                if (pair.Value == compare)
                {
                    iReturn++;
                }
            }
            return iReturn;

        }

        public int Count()
        {
            return resultDict.Count;
        }

    }
}
