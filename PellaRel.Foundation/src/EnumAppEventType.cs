/*
 * Numbers application events in spaced bands; hex sums give consecutive values, so ModelCreated is
 * 11, EditorFinished is 24, SaveElementEnd is 34 and EndInput is 63.
 */
namespace PellaRel.Foundation {
public enum EnumAppEventType {
  ModelLoaded = 10,
  ModelCreated = 0xa + 1,
  CameraChanged = 15,
  CommandStarted = 20,
  CommandFinished = 0x14 + 1,
  EditorStared = 0x14 + 2,
  UpdateEditorParams = 0x14 + 3,
  EditorFinished = 0x14 + 4,
  EditModeStarted = 28,
  EditModeFinished = 0x1c + 1,
  SaveElementBegin = 30,
  ElementRemoved = 0x1e + 1,
  ElementChanged = 0x1e + 2,
  ElementAdded = 0x1e + 3,
  SaveElementEnd = 0x1e + 4,
  SwitchSketch = 40,
  SelectionChanged = 50,
  BeginInput = 60,
  PreviewInput = 0x3c + 1,
  CommitInput = 0x3c + 2,
  EndInput = 0x3c + 3,
}
}
