function Skew = SkewTest(TxP, TxN, TxPTime, TxNTime, SinglePulse)
%SKEWTEST Intra-pair skew of a SATA transmitter's differential pair.
%   Skew = SkewTest(TxP, TxN, TxPTime, TxNTime, SinglePulse)
%   TxP, TxN: sampled voltages of the positive and negative legs.
%   TxPTime, TxNTime: the sample times of each leg. Without TxPTime both legs
%   use the sample numbers 1..n; without TxNTime, TxN uses TxPTime.
%   SinglePulse: true when the record holds a single pulse; false by default.
%   Each TxP crossing of its mid level is paired with the nearest TxN crossing,
%   and its skew is the TxP time minus that TxN time. Skew is the mean of those,
%   or with SinglePulse the first crossing's alone, in the unit of the times.

if nargin < 2
    error('SkewTest:input', 'SkewTest needs both legs, TxP and TxN.');
end
if nargin < 3
    TxPTime = 1:numel(TxP);
end
if nargin < 4
    TxNTime = TxPTime;
end
if nargin < 5
    SinglePulse = false;
end

PCrossings = Crossings(TxP, TxPTime, 'TxP');
NCrossings = Crossings(TxN, TxNTime, 'TxN');
Skews = zeros(1, numel(PCrossings));
for k = 1:numel(PCrossings)
    [~, Nearest] = min(abs(NCrossings - PCrossings(k)));
    Skews(k) = PCrossings(k) - NCrossings(Nearest);
end
if SinglePulse
    Skew = Skews(1);
else
    Skew = mean(Skews);
end
end

function Times = Crossings(Leg, Time, Name)
%CROSSINGS Times at which Leg passes its mid level, interpolated linearly.
Leg = Leg(:)';
Time = Time(:)';
Mid = (min(Leg) + max(Leg)) / 2;
Above = Leg >= Mid;
k = find(Above(1:end-1) ~= Above(2:end));
if isempty(k)
    error('SkewTest:edge', '%s has no edge: it never crosses its mid level.', Name);
end
Times = Time(k) + (Mid - Leg(k)) .* (Time(k+1) - Time(k)) ./ (Leg(k+1) - Leg(k));
end
