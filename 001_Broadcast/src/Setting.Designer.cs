namespace Broadcast {
    partial class Setting {
    }
}
