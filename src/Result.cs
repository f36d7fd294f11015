/*
 * Holds everything recorded for one device session. DataList is one 12-byte frame from the device,
 * and Result gathers the frames together with the timing, analysis, scenario, checklist, score and
 * image objects built around them. Bluetooth appends frames to dList and calls the analysis Update
 * methods. Clear resets the frame-driven parts for a new run while names, scenario and score
 * objects stay.
 */
using System.Collections.Generic;
using System;
using System.Drawing;
using Lansabex.Score;

namespace Lansabex
{
    /// <summary>
    /// Field order matches frame byte order, since Bluetooth fills a sample by writing indexes 0 to
    /// 11 from the bytes read; stored samples therefore carry the check byte in stopBit.
    /// </summary>
    [Serializable]
    public struct DataList
    {
        public byte touched;           //[전송] : 사람의 터치여부
        public byte airway;            //[전송] : 유효환기(환기유지) 0(없음) 1(환기유지) 2(유효환기)
        public byte detectTime;        //[전송] : 검출시간
        public byte detectPosition;    //[전송] : 손 위치 검출 비율
        public byte depth;             //[전송] : 압박 깊이
        public byte handPosition;      //[전송] : 적정 압박 비율
        public byte volume;            //[전송] : 인공호흡 비율
        public byte respiratoryRate;   //[전송] : 환기 능력 비율
        public byte power;             //[전송] : 파워 버튼 ( 1=작동 0=종료 )
        public byte padState;          //[전송] : 패드 상태 (연결)
        public byte shockCount;        //[전송] : 제세동 충격 시행 회수
        public byte stopBit;           //[전송] : 정지 비트                
        /// <summary>
        /// Index 0 maps to touched and so on through 11 to stopBit; any other index reads as 0 and
        /// a write to it is ignored, so a wrong index never throws.
        /// </summary>
        public byte this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0: return touched;
                    case 1: return airway;
                    case 2: return detectTime;
                    case 3: return detectPosition;
                    case 4: return depth;
                    case 5: return handPosition;
                    case 6: return volume;                    
                    case 7: return respiratoryRate;
                    case 8: return power;
                    case 9: return padState;
                    case 10: return shockCount;
                    case 11: return stopBit;
                    default: return 0;                                            
                }
            }
            set
            {
                switch (index)
                {
                    case 0: touched = value; break;
                    case 1: airway = value; break;
                    case 2: detectTime = value; break;
                    case 3: detectPosition = value; break;
                    case 4: depth = value; break;
                    case 5: handPosition = value; break;
                    case 6: volume = value; break;                    
                    case 7: respiratoryRate = value; break;
                    case 8: power = value; break;
                    case 9: padState = value; break;
                    case 10: shockCount = value; break;
                    case 11: stopBit = value; break;
                    default: break;
                }                
            }
        }        
    }

    [Serializable]
    public class Result
    {       
        /// <summary>
        /// Creates the frame list and the timing, compression, history, respiration, statistics and
        /// patient-state objects. GuideLine, ScenarioList, CheckList, ScoreList and both bitmaps
        /// stay null until assigned.
        /// </summary>
        public Result()
        {
            dList = new List<DataList>();  
            timeInfo = new TimeInfo();
            compression = new Compression();
            history = new History();
            respiration = new Respiration();
            statistics = new Statistics();
            patientState = new PatientState();
        }

        string deviceName;
        public string DeviceName
        {
            get { return deviceName; }
            set { deviceName = value; }
        }

        DateTime date;
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        string group;
        public string Group
        {
            get { return group; }
            set { group = value; }
        }

        string student;
        public string Student
        {
            get { return student; }
            set { student = value; }
        }

        string remark;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        int state;
        public int State
        {
            get { return state; }
            set { state = value; }
        }

        /// <summary>
        /// Set by Bluetooth when a connect fails, the device closes the link or a read throws, and
        /// cleared after a successful asynchronous connect.
        /// </summary>
        bool failed = false;
        public bool Failed
        {
            get { return failed; }
            set { failed = value; }
        }        
        
        /// <summary>
        /// One entry per read while recording; reads with an invalid frame repeat the previous
        /// entry, so Count tracks reads rather than valid frames.
        /// </summary>
        public List<DataList> dList;

        TimeInfo timeInfo;
        public TimeInfo TimeInfo
        {
            get { return timeInfo; }
            set { timeInfo = value; }
        }

        
        GuideLine guideLine;
        public GuideLine GuideLine
        {
            get { return guideLine; }
            set { guideLine = value; }
        }

        Compression compression;
        public Compression Compression
        {
            get { return compression; }
            set { compression = value; }
        }

        History history;
        public History History
        {
            get { return history; }
            set { history = value; }
        }

        Respiration respiration;
        public Respiration Respiration
        {
            get { return respiration; }
            set { respiration = value; }
        }

        Statistics statistics;
        public Statistics Statistics
        {
            get { return statistics; }
            set { statistics = value; }
        }

        
        ScenarioList scenarioList;
        public ScenarioList ScenarioList
        {
            get { return scenarioList; }
            set { scenarioList = value; }
        }        
        /// <summary>
        /// Index into ScenarioList.List, where -1 means none is selected. An int field starts at 0,
        /// so until it is set to -1, selectedScenario returns the first row.
        /// </summary>
        public int current;        
        /// <summary>
        /// When current is not -1, ScenarioList must be assigned and current must be within its
        /// list.
        /// </summary>
        public ScenarioRow selectedScenario()
        {
            if (current != -1)
                return scenarioList.List[current];            
            else
                return null;
        }

        CheckList checkList;
        public CheckList CheckList
        {
            get { return checkList; }
            set { checkList = value; }
        }


        ScoreList scoreList;
        public ScoreList ScoreList
        {
            get { return scoreList; }
            set { scoreList = value; }
        }

        Bitmap resultImage;
        public Bitmap ResultImage
        {
            get { return resultImage; }
            set { resultImage = value; }
        }

        Bitmap printImage;
        public Bitmap PrintImage
        {
            get { return printImage; }
            set { printImage = value; }
        }

        PatientState patientState;
        public PatientState PatientState
        {
            get { return patientState; }
            set { patientState = value; }
        }

        /// <summary>
        /// Resets only the frame-driven state; device name, student, failure flag, statistics,
        /// patient state, scenario, checklist, scores and images are kept.
        /// </summary>
        public void Clear()
        {
            dList.Clear();
            timeInfo.Clear();
            compression.Clear();
            history.Clear();
            respiration.Clear();
        }
    }    
}
