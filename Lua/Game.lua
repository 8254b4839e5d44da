-- The Game functions the C# side calls by name.
Game = {}

function Game.ButtonClickCon(button)
    print("Game.ButtonClickCon", tostring(button))
end
