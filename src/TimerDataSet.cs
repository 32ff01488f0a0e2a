/*
 * A serializable record of an ID, a tolerance of 60 and a check interval of 120 by default.
 */
using UnityEngine;
using System;

[Serializable]
public class TimerDataSet
{
	public string _ID;
	public double _Tolerance = 60;
	public double _CheckInterval = 120;
}
