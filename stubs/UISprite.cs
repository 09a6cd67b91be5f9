// Stand-in for NGUI's UISprite, an Asset Store package that no registry serves: only the sprite's name.
public class UISprite
{
	public string spriteName;
}
