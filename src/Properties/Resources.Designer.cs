namespace Lansabex.Properties {
    using System;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Lansabex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap analysis {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("analysis", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap asystole {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("asystole", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap auto {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("auto", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap bg_hands_off_time_ng {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bg_hands_off_time_ng", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap bg_hands_off_time_ok {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bg_hands_off_time_ok", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap bg_teacher_info {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bg_teacher_info", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap bug {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bug", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cancel {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cancel", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap checklist_panel {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("checklist_panel", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap clipboard {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("clipboard", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap compression {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("compression", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap compression_cycle {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("compression_cycle", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap compression_depth {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("compression_depth", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap compression_speed {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("compression_speed", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap compression_view {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("compression_view", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap count {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("count", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cycle {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cycle", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap defibrillator {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("defibrillator", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap fit {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fit", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap font {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("font", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap grid {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("grid", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap grid_pressed {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("grid_pressed", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap group {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("group", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap history_panel {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("history_panel", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap history_view {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("history_view", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap home {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("home", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap horizontal {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("horizontal", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap horizontal_pressed {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("horizontal_pressed", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap import {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("import", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap initialization {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("initialization", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap language {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("language", resourceCulture))); }
        }

        internal static System.Drawing.Icon lansabex {
            get { return ((System.Drawing.Icon)(ResourceManager.GetObject("lansabex", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap legend {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("legend", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap link_user {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("link_user", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap load {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("load", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap manual {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("manual", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap metronome_off {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("metronome_off", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap metronome_on {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("metronome_on", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap minus {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("minus", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap mono_vtach {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("mono_vtach", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap move_left {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("move_left", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap move_left_disable {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("move_left_disable", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap move_right {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("move_right", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap move_right_disable {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("move_right_disable", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap nsr {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("nsr", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ok {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ok", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap option {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("option", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap original {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("original", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap patient_monitor_beep {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("patient_monitor_beep", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap patient_monitor_beep_off {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("patient_monitor_beep_off", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap patient_monitor_beep_volume_down {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("patient_monitor_beep_volume_down", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap patient_monitor_beep_volume_up {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("patient_monitor_beep_volume_up", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap patient_monitor_defibrillation_on {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("patient_monitor_defibrillation_on", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap patient_monitor_ecg_on {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("patient_monitor_ecg_on", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap patient_monitor_lead1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("patient_monitor_lead1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap patient_monitor_lead2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("patient_monitor_lead2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap patient_monitor_lead3 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("patient_monitor_lead3", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap patient_monitor_off {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("patient_monitor_off", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap patient_monitor_on {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("patient_monitor_on", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap patient_monitor_pr_on {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("patient_monitor_pr_on", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap patient_monitor_rr_on {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("patient_monitor_rr_on", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap patient_monitor_switch {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("patient_monitor_switch", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pause {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pause", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pea {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pea", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap placement {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("placement", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap plus {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("plus", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap poly_vtach {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("poly_vtach", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap previousresult {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("previousresult", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap reset {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("reset", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap respiration {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("respiration", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap respiration_cycle {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("respiration_cycle", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap respiration_speed {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("respiration_speed", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap respiration_view {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("respiration_view", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap respiration_volume {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("respiration_volume", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap result {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("result", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap result_list {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("result_list", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap result_list_selected {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("result_list_selected", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap save {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("save", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap score {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("score", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap search {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("search", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap shock {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("shock", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap stage_1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("stage_1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap stage_2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("stage_2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap stage_3 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("stage_3", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap stage_4 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("stage_4", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap stage_5 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("stage_5", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap stage_6 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("stage_6", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap stage_7 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("stage_7", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap stage_8 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("stage_8", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap stage_panel {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("stage_panel", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap start {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("start", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap stomach_inflation {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("stomach_inflation", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap stop {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("stop", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap student_panel {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("student_panel", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap tree_group {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tree_group", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap tree_root {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tree_root", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap tree_user {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tree_user", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap unit {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("unit", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap user {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("user", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap vertical {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("vertical", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap vertical_pressed {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("vertical_pressed", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap vf {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("vf", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap zoomin {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("zoomin", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap zoomout {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("zoomout", resourceCulture))); }
        }
    }
}
