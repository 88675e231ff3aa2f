
/// <summary>
/// 表示物 (通信中表示など) のインターフェース
/// </summary>
public interface IViewer
{
}
